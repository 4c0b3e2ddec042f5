using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.CarrierInfo
{
	public partial class CarrierCptView : UserControl
	{
		private IContainer components;

		private Infragistics.Win.Misc.UltraLabel UltraLabel13;

		private Infragistics.Win.UltraWinGrid.UltraGrid CptGrid;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmGrid;

		private Infragistics.Win.Misc.UltraPanel ToolPanel;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;

		private Infragistics.Win.Misc.UltraButton ApplyButton;

		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTip1;

		private Infragistics.Win.UltraWinEditors.UltraNumericEditor PercEditor;

		private Panel GridPanel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Apply to all Records", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			CptGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			TbmGrid = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
			ToolPanel = new Infragistics.Win.Misc.UltraPanel();
			_ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			ApplyButton = new Infragistics.Win.Misc.UltraButton();
			PercEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			ToolTip1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
			GridPanel = new Panel();
			((ISupportInitialize)CptGrid).BeginInit();
			((ISupportInitialize)TbmGrid).BeginInit();
			ToolPanel.ClientArea.SuspendLayout();
			ToolPanel.SuspendLayout();
			((ISupportInitialize)PercEditor).BeginInit();
			GridPanel.SuspendLayout();
			SuspendLayout();
			appearance.TextHAlignAsString = "Right";
			UltraLabel13.Appearance = appearance;
			UltraLabel13.AutoSize = true;
			UltraLabel13.Location = new Point(20, 13);
			UltraLabel13.Margin = new Padding(4);
			UltraLabel13.Name = "UltraLabel13";
			UltraLabel13.Size = new Size(103, 19);
			UltraLabel13.TabIndex = 118;
			UltraLabel13.Text = "Default Paid %";
			CptGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			appearance2.BackColor = SystemColors.Window;
			appearance2.BorderColor = SystemColors.InactiveCaption;
			CptGrid.DisplayLayout.Appearance = appearance2;
			CptGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			CptGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance3.BackColor = SystemColors.ActiveBorder;
			appearance3.BackColor2 = SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.BorderColor = SystemColors.Window;
			CptGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance4.ForeColor = SystemColors.GrayText;
			CptGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
			CptGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			CptGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance5.BackColor = SystemColors.ControlLightLight;
			appearance5.BackColor2 = SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance5.ForeColor = SystemColors.GrayText;
			CptGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			CptGrid.DisplayLayout.MaxColScrollRegions = 1;
			CptGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance6.BackColor = SystemColors.Window;
			appearance6.ForeColor = SystemColors.ControlText;
			CptGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
			appearance7.BackColor = SystemColors.Highlight;
			appearance7.ForeColor = SystemColors.HighlightText;
			CptGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
			CptGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			CptGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance8.BackColor = SystemColors.Window;
			CptGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
			appearance9.BorderColor = Color.Silver;
			appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			CptGrid.DisplayLayout.Override.CellAppearance = appearance9;
			CptGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			CptGrid.DisplayLayout.Override.CellPadding = 0;
			appearance10.BackColor = SystemColors.Control;
			appearance10.BackColor2 = SystemColors.ControlDark;
			appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance10.BorderColor = SystemColors.Window;
			CptGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
			appearance11.TextHAlignAsString = "Left";
			CptGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
			CptGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			CptGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance12.BackColor = SystemColors.Window;
			appearance12.BorderColor = Color.Silver;
			CptGrid.DisplayLayout.Override.RowAppearance = appearance12;
			CptGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance13.BackColor = SystemColors.ControlLight;
			CptGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
			CptGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			CptGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			CptGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			CptGrid.Location = new Point(4, 24);
			CptGrid.Margin = new Padding(4);
			CptGrid.Name = "CptGrid";
			CptGrid.Size = new Size(870, 435);
			CptGrid.TabIndex = 0;
			CptGrid.Text = "UltraGrid1";
			CptGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
			CptGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(CptGrid_AfterCellUpdate);
			CptGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(CptGrid_InitializeLayout);
			CptGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(CptGrid_ClickCellButton);
			CptGrid.KeyDown += new KeyEventHandler(CptGrid_KeyDown);
			appearance14.BackColor = Color.WhiteSmoke;
			TbmGrid.Appearance = appearance14;
			TbmGrid.DockWithinContainer = ToolPanel.ClientArea;
			TbmGrid.LockToolbars = true;
			TbmGrid.MdiMergeable = false;
			TbmGrid.SettingsKey = "CarrierCptView.TbmGrid";
			ultraToolbar.DockedColumn = 0;
			ultraToolbar.DockedRow = 0;
			ultraToolbar.Text = "tbrMain";
			TbmGrid.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar });
			TbmGrid.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			TbmGrid.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			TbmGrid.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(TbmGrid_ToolClick);
			ToolPanel.AutoSize = true;
			ToolPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
			ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
			ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
			ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
			ToolPanel.Dock = DockStyle.Top;
			ToolPanel.Location = new Point(0, 0);
			ToolPanel.Name = "ToolPanel";
			ToolPanel.Size = new Size(878, 17);
			ToolPanel.TabIndex = 114;
			_ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
			_ClientArea_Toolbars_Dock_Area_Left.BackColor = Color.WhiteSmoke;
			_ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			_ClientArea_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
			_ClientArea_Toolbars_Dock_Area_Left.Location = new Point(0, 17);
			_ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
			_ClientArea_Toolbars_Dock_Area_Left.Size = new Size(0, 0);
			_ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = TbmGrid;
			_ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
			_ClientArea_Toolbars_Dock_Area_Right.BackColor = Color.WhiteSmoke;
			_ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			_ClientArea_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
			_ClientArea_Toolbars_Dock_Area_Right.Location = new Point(878, 17);
			_ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
			_ClientArea_Toolbars_Dock_Area_Right.Size = new Size(0, 0);
			_ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = TbmGrid;
			_ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
			_ClientArea_Toolbars_Dock_Area_Bottom.BackColor = Color.WhiteSmoke;
			_ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			_ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
			_ClientArea_Toolbars_Dock_Area_Bottom.Location = new Point(0, 17);
			_ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
			_ClientArea_Toolbars_Dock_Area_Bottom.Size = new Size(878, 0);
			_ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = TbmGrid;
			_ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
			_ClientArea_Toolbars_Dock_Area_Top.BackColor = Color.WhiteSmoke;
			_ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			_ClientArea_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
			_ClientArea_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
			_ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
			_ClientArea_Toolbars_Dock_Area_Top.Size = new Size(878, 17);
			_ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = TbmGrid;
			ApplyButton.AutoSize = true;
			ApplyButton.Location = new Point(256, 9);
			ApplyButton.Margin = new Padding(4);
			ApplyButton.MinimumSize = new Size(27, 26);
			ApplyButton.Name = "ApplyButton";
			ApplyButton.Size = new Size(27, 26);
			ApplyButton.StyleSetName = "ButtonLink";
			ApplyButton.TabIndex = 117;
			toolTipInfo.ToolTipText = "Apply to all Records";
			ToolTip1.SetUltraToolTip(ApplyButton, toolTipInfo);
			ApplyButton.Click += new System.EventHandler(ApplyButton_Click);
			PercEditor.Location = new Point(131, 9);
			PercEditor.Margin = new Padding(4);
			PercEditor.MaskInput = "{LOC}nnnnnnn.nn";
			PercEditor.MaxValue = 100;
			PercEditor.MinValue = 0;
			PercEditor.Name = "PercEditor";
			PercEditor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			PercEditor.PromptChar = ' ';
			PercEditor.Size = new Size(117, 26);
			PercEditor.TabIndex = 116;
			PercEditor.Tag = "NumPer";
			PercEditor.Leave += new System.EventHandler(PercEditor_Leave);
			ToolTip1.ContainingControl = this;
			GridPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			GridPanel.Controls.Add(CptGrid);
			GridPanel.Controls.Add(ToolPanel);
			GridPanel.Location = new Point(3, 42);
			GridPanel.Name = "GridPanel";
			GridPanel.Size = new Size(878, 463);
			GridPanel.TabIndex = 119;
			AutoScaleDimensions = new SizeF(8f, 17f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(UltraLabel13);
			Controls.Add(ApplyButton);
			Controls.Add(PercEditor);
			Controls.Add(GridPanel);
			Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Margin = new Padding(4);
			Name = "CarrierCptView";
			Size = new Size(884, 515);
			((ISupportInitialize)CptGrid).EndInit();
			((ISupportInitialize)TbmGrid).EndInit();
			ToolPanel.ClientArea.ResumeLayout(false);
			ToolPanel.ResumeLayout(false);
			ToolPanel.PerformLayout();
			((ISupportInitialize)PercEditor).EndInit();
			GridPanel.ResumeLayout(false);
			GridPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
