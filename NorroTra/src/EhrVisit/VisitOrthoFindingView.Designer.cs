using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitOrthoFindingView
    {
	    /// <summary>
	    /// Required designer variable.
	    /// </summary>
	    private System.ComponentModel.IContainer components = null;
        internal UltraGrid FindingGrid;
	    internal Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
	    internal UltraButton AddButton;
	    internal UltraButton SaveButton;
	    internal UltraButton CancelledButton;
        internal UltraPopupControlContainer popup1;
	    private PopupMenu PopupMenu;

	    /// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
	    protected override void Dispose(bool disposing)
	    {
		    if (disposing && components != null) {
				components.Dispose();
			    if (PopupMenu != null)
			    {
                    PopupMenu.Dispose();
			    }
		    }
            base.Dispose(disposing);
	    }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Positive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Finding");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("select", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pos", 1);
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Positive");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Finding");
            FindingGrid = new UltraGrid();
            GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            AddButton = new UltraButton();
            SaveButton = new UltraButton();
            CancelledButton = new UltraButton();
            popup1 = new UltraPopupControlContainer(components);
            ((System.ComponentModel.ISupportInitialize)(FindingGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GridDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FindingGrid
            // 
            FindingGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            FindingGrid.DataSource = GridDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            FindingGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            FindingGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            FindingGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            FindingGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            FindingGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            FindingGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            FindingGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            FindingGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            FindingGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            FindingGrid.DisplayLayout.MaxColScrollRegions = 1;
            FindingGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            FindingGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            FindingGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            FindingGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            FindingGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            FindingGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            FindingGrid.DisplayLayout.Override.CellAppearance = appearance8;
            FindingGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            FindingGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            FindingGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            FindingGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            FindingGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            FindingGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            FindingGrid.DisplayLayout.Override.RowAppearance = appearance11;
            FindingGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            FindingGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            FindingGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            FindingGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            FindingGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            FindingGrid.Location = new System.Drawing.Point(5, 4);
            FindingGrid.Margin = new System.Windows.Forms.Padding(2);
            FindingGrid.Name = "FindingGrid";
            FindingGrid.Size = new System.Drawing.Size(544, 366);
            FindingGrid.TabIndex = 133;
            FindingGrid.Text = "UltraGrid1";
            FindingGrid.InitializeLayout += FindingGrid_InitializeLayout;
            FindingGrid.InitializeRow += FindingGrid_InitializeRow;
            FindingGrid.CellChange += FindingGrid_CellChange;
            FindingGrid.ClickCellButton += FindingGrid_ClickCellButton;
            FindingGrid.MouseUp += FindingGrid_MouseUp;
            // 
            // GridDataSource
            // 
            ultraDataColumn11.DataType = typeof(bool);
            ultraDataColumn12.DataType = typeof(bool);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13});
            // 
            // AddButton
            // 
            AddButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            AddButton.Location = new System.Drawing.Point(86, 375);
            AddButton.Name = "AddButton";
            AddButton.Size = new System.Drawing.Size(75, 29);
            AddButton.TabIndex = 136;
            AddButton.Text = "Add";
            AddButton.Click += AddButton_Click;
            // 
            // SaveButton
            // 
            SaveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            SaveButton.Location = new System.Drawing.Point(167, 375);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new System.Drawing.Size(75, 29);
            SaveButton.TabIndex = 134;
            SaveButton.Text = "Save";
            SaveButton.Click += SaveButton_Click;
            // 
            // CancelledButton
            // 
            CancelledButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            CancelledButton.Location = new System.Drawing.Point(5, 375);
            CancelledButton.Name = "CancelledButton";
            CancelledButton.Size = new System.Drawing.Size(75, 29);
            CancelledButton.TabIndex = 135;
            CancelledButton.Text = "Cancel";
            CancelledButton.Click += CancelledButton_Click;
            // 
            // VisitOrthoFindingView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(FindingGrid);
            Controls.Add(AddButton);
            Controls.Add(SaveButton);
            Controls.Add(CancelledButton);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            Name = "VisitOrthoFindingView";
            Size = new System.Drawing.Size(554, 409);
            ((System.ComponentModel.ISupportInitialize)(FindingGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GridDataSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
