/*
 * Shows a two-pane picker where the caller fills a group grid and a referral-source grid through
 * LoadData. Activating a group row hides every referral source of another group. Choosing a
 * source, by double-click or the Select button, raises OnSelected with that row's ID, and Cancel
 * raises OnCancel. Each search box filters its own grid by prefix. Select stays disabled until a
 * referral-source row has been activated.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Search
{
	public class ReferralSourceSearchView : UserControl
	{
		private IContainer components;
		private Infragistics.Win.Misc.UltraButton MyCancelButton;
		private Infragistics.Win.Misc.UltraButton SelectButton;
		private Panel GroupPanel;
		private Panel NavPanel;
		private Panel RefSourcePanel;
		private Infragistics.Win.UltraWinGrid.UltraGrid GroupGrid;
		private Infragistics.Win.Misc.UltraLabel UltraLabel1;
		private Infragistics.Win.UltraWinGrid.UltraGrid RefSourceGrid;
		private Infragistics.Win.Misc.UltraLabel UltraLabel2;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource GroupDataSource;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource RefSourceDataSource;
		private NorroTra.Modules.Common.SearchBox GroupSearchBox;
		private NorroTra.Modules.Common.SearchBox RefSourceSearchBox;

		public ReferralSourceSearchView()
		{
			InitializeComponent();
			// The search boxes exist only after InitializeComponent has run, so their buttons can
			// be shown only from here on.
			GroupSearchBox.ShowSearchButton();
			RefSourceSearchBox.ShowSearchButton();
		}

		public event EventHandler<IdEventArgs> OnSelected;

		public event EventHandler OnCancel;

		/// <summary>
		/// Replaces the rows of both data sources. Each object array must follow the column order
		/// declared in InitializeComponent (ID, Description for groups; ID, RefSourceGroupID, Code,
		/// Description for sources). No rows are hidden by group here.
		/// </summary>
		public void LoadData(List<RefSourceGroup> groups, List<RefSource> refSources)
		{
			GroupDataSource.Rows.Clear();
			foreach (RefSourceGroup group in groups)
			{
				GroupDataSource.Rows.Add(new object[] { group.ID, group.Description });
			}
			RefSourceDataSource.Rows.Clear();
			foreach (RefSource refSource in refSources)
			{
				RefSourceDataSource.Rows.Add(new object[] { refSource.ID, refSource.RefSourceGroupID, refSource.Code, refSource.Description });
			}
		}

		/// <summary>
		/// Returns 0 when no group row is active.
		/// </summary>
		private int GroupID
		{
			get
			{
				if (GroupGrid.ActiveRow != null)
				{
					return GroupGrid.ActiveRow.GId();
				}
				return 0;
			}
		}

		/// <summary>
		/// Does nothing when no referral-source row is active or when OnSelected has no
		/// subscribers.
		/// </summary>
		private void SelectValue()
		{
			if (RefSourceGrid.ActiveRow != null)
			{
				if (this.OnSelected != null)
				{
					this.OnSelected(this, new IdEventArgs(RefSourceGrid.ActiveRow.GId()));
				}
			}
		}

		private void GroupGrid_AfterRowActivate(object sender, EventArgs e)
		{
			foreach (UltraGridRow row in RefSourceGrid.Rows)
			{
				// Every source row is rechecked on each activation. With group 3 active, a row
				// with RefSourceGroupID 5 is hidden and one with 3 is shown.
				row.Hidden = row.GInt("RefSourceGroupID") != this.GroupID;
			}
		}

		private void RefSourceGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			this.ShowWaitCursor();
			SelectValue();
			this.ShowDefaultCursor();
		}

		private void MyCancelButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			if (this.OnCancel != null)
			{
				this.OnCancel(this, EventArgs.Empty);
			}
			this.ShowDefaultCursor();
		}

		private void SelectButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			SelectValue();
			this.ShowDefaultCursor();
		}

		private void RefSourceGrid_AfterRowActivate(object sender, EventArgs e)
		{
			// Nothing in this class disables Select again, not even LoadData.
			this.SelectButton.Enabled = true;
		}

		private void GroupSearchBox_OnSearchTextChanged(object sender, TextEventArgs e)
		{
			Ultra.FilterGrid(GroupGrid, e.Value, FilterComparisionOperator.StartsWith, false);
		}

		private void RefSourceSearchBox_OnSearchTextChanged(object sender, TextEventArgs e)
		{
			Ultra.FilterGrid(RefSourceGrid, e.Value, FilterComparisionOperator.StartsWith, false);
		}

		private void GroupSearchBox_OnClear(object sender, EventArgs e)
		{
			Ultra.FilterGrid(GroupGrid, "", FilterComparisionOperator.StartsWith, false);
		}

		private void RefSourceSearchBox_OnClear(object sender, EventArgs e)
		{
			Ultra.FilterGrid(RefSourceGrid, "", FilterComparisionOperator.StartsWith, false);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			// components owns both data sources, since they were created with it, so disposing it
			// releases them.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new global::System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RefSourceGroupID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RefSourceGroupID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			MyCancelButton = new Infragistics.Win.Misc.UltraButton();
			SelectButton = new Infragistics.Win.Misc.UltraButton();
			GroupPanel = new global::System.Windows.Forms.Panel();
			GroupSearchBox = new NorroTra.Modules.Common.SearchBox();
			GroupGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			GroupDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
			UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			NavPanel = new global::System.Windows.Forms.Panel();
			RefSourcePanel = new global::System.Windows.Forms.Panel();
			RefSourceSearchBox = new NorroTra.Modules.Common.SearchBox();
			RefSourceGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			RefSourceDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
			UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			GroupPanel.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)GroupSearchBox).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)GroupGrid).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)GroupDataSource).BeginInit();
			NavPanel.SuspendLayout();
			RefSourcePanel.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)RefSourceSearchBox).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)RefSourceGrid).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)RefSourceDataSource).BeginInit();
			SuspendLayout();
			MyCancelButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
			appearance.BackColor = global::System.Drawing.Color.Gainsboro;
			MyCancelButton.Appearance = appearance;
			MyCancelButton.Location = new global::System.Drawing.Point(656, 3);
			MyCancelButton.Name = "MyCancelButton";
			MyCancelButton.Size = new global::System.Drawing.Size(75, 29);
			MyCancelButton.TabIndex = 9;
			MyCancelButton.Text = "Cancel";
			MyCancelButton.Click += new global::System.EventHandler(MyCancelButton_Click);
			SelectButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
			appearance2.BackColor = global::System.Drawing.Color.Gainsboro;
			SelectButton.Appearance = appearance2;
			SelectButton.Enabled = false;
			SelectButton.Location = new global::System.Drawing.Point(737, 3);
			SelectButton.Name = "SelectButton";
			SelectButton.Size = new global::System.Drawing.Size(75, 29);
			SelectButton.TabIndex = 10;
			SelectButton.Text = "Select";
			SelectButton.Click += new global::System.EventHandler(SelectButton_Click);
			GroupPanel.Controls.Add(GroupSearchBox);
			GroupPanel.Controls.Add(GroupGrid);
			GroupPanel.Controls.Add(UltraLabel1);
			GroupPanel.Dock = global::System.Windows.Forms.DockStyle.Left;
			GroupPanel.Location = new global::System.Drawing.Point(0, 0);
			GroupPanel.Name = "GroupPanel";
			GroupPanel.Size = new global::System.Drawing.Size(284, 417);
			GroupPanel.TabIndex = 11;
			GroupSearchBox.Location = new global::System.Drawing.Point(12, 38);
			GroupSearchBox.Name = "GroupSearchBox";
			GroupSearchBox.Size = new global::System.Drawing.Size(267, 26);
			GroupSearchBox.TabIndex = 6;
			GroupSearchBox.OnSearchTextChanged += new global::System.EventHandler<ZendeTor.TextEventArgs>(GroupSearchBox_OnSearchTextChanged);
			GroupSearchBox.OnClear += new global::System.EventHandler(GroupSearchBox_OnClear);
			GroupGrid.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
			GroupGrid.DataSource = GroupDataSource;
			appearance3.BackColor = global::System.Drawing.SystemColors.Window;
			appearance3.BorderColor = global::System.Drawing.SystemColors.InactiveCaption;
			GroupGrid.DisplayLayout.Appearance = appearance3;
			GroupGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand.ColHeadersVisible = false;
			ultraGridColumn.Header.Editor = null;
			ultraGridColumn.Header.VisiblePosition = 0;
			ultraGridColumn.Hidden = true;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Header.Editor = null;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridBand.Columns.AddRange(new object[2] { ultraGridColumn, ultraGridColumn2 });
			GroupGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand);
			GroupGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			GroupGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance4.BackColor = global::System.Drawing.SystemColors.ActiveBorder;
			appearance4.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.BorderColor = global::System.Drawing.SystemColors.Window;
			GroupGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
			appearance5.ForeColor = global::System.Drawing.SystemColors.GrayText;
			GroupGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
			GroupGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			GroupGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance6.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
			appearance6.BackColor2 = global::System.Drawing.SystemColors.Control;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.ForeColor = global::System.Drawing.SystemColors.GrayText;
			GroupGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
			GroupGrid.DisplayLayout.MaxColScrollRegions = 1;
			GroupGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance7.BackColor = global::System.Drawing.SystemColors.Window;
			appearance7.ForeColor = global::System.Drawing.SystemColors.ControlText;
			GroupGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
			appearance8.BackColor = global::System.Drawing.SystemColors.Highlight;
			appearance8.ForeColor = global::System.Drawing.SystemColors.HighlightText;
			GroupGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
			GroupGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			GroupGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance9.BackColor = global::System.Drawing.SystemColors.Window;
			GroupGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
			appearance10.BorderColor = global::System.Drawing.Color.Silver;
			appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			GroupGrid.DisplayLayout.Override.CellAppearance = appearance10;
			GroupGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			GroupGrid.DisplayLayout.Override.CellPadding = 0;
			appearance11.BackColor = global::System.Drawing.SystemColors.Control;
			appearance11.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance11.BorderColor = global::System.Drawing.SystemColors.Window;
			GroupGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
			appearance12.TextHAlignAsString = "Left";
			GroupGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
			GroupGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			GroupGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance13.BackColor = global::System.Drawing.SystemColors.Window;
			appearance13.BorderColor = global::System.Drawing.Color.Silver;
			GroupGrid.DisplayLayout.Override.RowAppearance = appearance13;
			GroupGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = global::System.Drawing.SystemColors.ControlLight;
			GroupGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
			GroupGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			GroupGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			GroupGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			GroupGrid.Font = new global::System.Drawing.Font("Arial", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			GroupGrid.Location = new global::System.Drawing.Point(12, 70);
			GroupGrid.Name = "GroupGrid";
			GroupGrid.Size = new global::System.Drawing.Size(267, 341);
			GroupGrid.TabIndex = 3;
			GroupGrid.Text = "ultraGrid1";
			GroupGrid.AfterRowActivate += new global::System.EventHandler(GroupGrid_AfterRowActivate);
			ultraDataColumn.DataType = typeof(int);
			GroupDataSource.Band.Columns.AddRange(new object[2] { ultraDataColumn, ultraDataColumn2 });
			UltraLabel1.AutoSize = true;
			UltraLabel1.Location = new global::System.Drawing.Point(12, 13);
			UltraLabel1.Name = "UltraLabel1";
			UltraLabel1.Size = new global::System.Drawing.Size(48, 19);
			UltraLabel1.StyleSetName = "LargeMenuHeader";
			UltraLabel1.TabIndex = 2;
			UltraLabel1.Text = "Group";
			NavPanel.Controls.Add(SelectButton);
			NavPanel.Controls.Add(MyCancelButton);
			NavPanel.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			NavPanel.Location = new global::System.Drawing.Point(0, 417);
			NavPanel.Name = "NavPanel";
			NavPanel.Size = new global::System.Drawing.Size(821, 41);
			NavPanel.TabIndex = 12;
			RefSourcePanel.Controls.Add(RefSourceSearchBox);
			RefSourcePanel.Controls.Add(RefSourceGrid);
			RefSourcePanel.Controls.Add(UltraLabel2);
			RefSourcePanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
			RefSourcePanel.Location = new global::System.Drawing.Point(284, 0);
			RefSourcePanel.Name = "RefSourcePanel";
			RefSourcePanel.Size = new global::System.Drawing.Size(537, 417);
			RefSourcePanel.TabIndex = 13;
			RefSourceSearchBox.Location = new global::System.Drawing.Point(6, 38);
			RefSourceSearchBox.Name = "RefSourceSearchBox";
			RefSourceSearchBox.Size = new global::System.Drawing.Size(267, 26);
			RefSourceSearchBox.TabIndex = 5;
			RefSourceSearchBox.OnSearchTextChanged += new global::System.EventHandler<ZendeTor.TextEventArgs>(RefSourceSearchBox_OnSearchTextChanged);
			RefSourceSearchBox.OnClear += new global::System.EventHandler(RefSourceSearchBox_OnClear);
			RefSourceGrid.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
			RefSourceGrid.DataSource = RefSourceDataSource;
			appearance15.BackColor = global::System.Drawing.SystemColors.Window;
			appearance15.BorderColor = global::System.Drawing.SystemColors.InactiveCaption;
			RefSourceGrid.DisplayLayout.Appearance = appearance15;
			RefSourceGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn3.Header.Editor = null;
			ultraGridColumn3.Header.VisiblePosition = 0;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.Editor = null;
			ultraGridColumn4.Header.VisiblePosition = 1;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.Editor = null;
			ultraGridColumn5.Header.VisiblePosition = 2;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.Header.Editor = null;
			ultraGridColumn6.Header.VisiblePosition = 3;
			ultraGridBand2.Columns.AddRange(new object[4] { ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn6 });
			RefSourceGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			RefSourceGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			RefSourceGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance16.BackColor = global::System.Drawing.SystemColors.ActiveBorder;
			appearance16.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance16.BorderColor = global::System.Drawing.SystemColors.Window;
			RefSourceGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
			appearance17.ForeColor = global::System.Drawing.SystemColors.GrayText;
			RefSourceGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
			RefSourceGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			RefSourceGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance18.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
			appearance18.BackColor2 = global::System.Drawing.SystemColors.Control;
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance18.ForeColor = global::System.Drawing.SystemColors.GrayText;
			RefSourceGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
			RefSourceGrid.DisplayLayout.MaxColScrollRegions = 1;
			RefSourceGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance19.BackColor = global::System.Drawing.SystemColors.Window;
			appearance19.ForeColor = global::System.Drawing.SystemColors.ControlText;
			RefSourceGrid.DisplayLayout.Override.ActiveCellAppearance = appearance19;
			appearance20.BackColor = global::System.Drawing.SystemColors.Highlight;
			appearance20.ForeColor = global::System.Drawing.SystemColors.HighlightText;
			RefSourceGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
			RefSourceGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			RefSourceGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance21.BackColor = global::System.Drawing.SystemColors.Window;
			RefSourceGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
			appearance22.BorderColor = global::System.Drawing.Color.Silver;
			appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			RefSourceGrid.DisplayLayout.Override.CellAppearance = appearance22;
			RefSourceGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			RefSourceGrid.DisplayLayout.Override.CellPadding = 0;
			appearance23.BackColor = global::System.Drawing.SystemColors.Control;
			appearance23.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
			appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance23.BorderColor = global::System.Drawing.SystemColors.Window;
			RefSourceGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
			appearance24.TextHAlignAsString = "Left";
			RefSourceGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
			RefSourceGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			RefSourceGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance25.BackColor = global::System.Drawing.SystemColors.Window;
			appearance25.BorderColor = global::System.Drawing.Color.Silver;
			RefSourceGrid.DisplayLayout.Override.RowAppearance = appearance25;
			RefSourceGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance26.BackColor = global::System.Drawing.SystemColors.ControlLight;
			RefSourceGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
			RefSourceGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			RefSourceGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			RefSourceGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			RefSourceGrid.Font = new global::System.Drawing.Font("Arial", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			RefSourceGrid.Location = new global::System.Drawing.Point(6, 70);
			RefSourceGrid.Name = "RefSourceGrid";
			RefSourceGrid.Size = new global::System.Drawing.Size(522, 341);
			RefSourceGrid.TabIndex = 4;
			RefSourceGrid.Text = "ultraGrid1";
			RefSourceGrid.AfterRowActivate += new global::System.EventHandler(RefSourceGrid_AfterRowActivate);
			RefSourceGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(RefSourceGrid_DoubleClickRow);
			ultraDataColumn3.DataType = typeof(int);
			ultraDataColumn4.DataType = typeof(int);
			RefSourceDataSource.Band.Columns.AddRange(new object[4] { ultraDataColumn3, ultraDataColumn4, ultraDataColumn5, ultraDataColumn6 });
			UltraLabel2.AutoSize = true;
			UltraLabel2.Location = new global::System.Drawing.Point(6, 13);
			UltraLabel2.Name = "UltraLabel2";
			UltraLabel2.Size = new global::System.Drawing.Size(114, 19);
			UltraLabel2.StyleSetName = "LargeMenuHeader";
			UltraLabel2.TabIndex = 3;
			UltraLabel2.Text = "Referral Source";
			AutoScaleDimensions = new global::System.Drawing.SizeF(8f, 17f);
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(RefSourcePanel);
			Controls.Add(GroupPanel);
			Controls.Add(NavPanel);
			Font = new global::System.Drawing.Font("Arial", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			Name = "ReferralSourceSearchView";
			Size = new global::System.Drawing.Size(821, 458);
			GroupPanel.ResumeLayout(false);
			GroupPanel.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)GroupSearchBox).EndInit();
			((global::System.ComponentModel.ISupportInitialize)GroupGrid).EndInit();
			((global::System.ComponentModel.ISupportInitialize)GroupDataSource).EndInit();
			NavPanel.ResumeLayout(false);
			RefSourcePanel.ResumeLayout(false);
			RefSourcePanel.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)RefSourceSearchBox).EndInit();
			((global::System.ComponentModel.ISupportInitialize)RefSourceGrid).EndInit();
			((global::System.ComponentModel.ISupportInitialize)RefSourceDataSource).EndInit();
			ResumeLayout(false);
		}
	}
}
