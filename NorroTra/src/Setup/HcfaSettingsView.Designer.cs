namespace NorroTra.Modules.Setup
{
    partial class HcfaSettingsView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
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
            this.grpHCFA = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkHCFAusePayToBox33 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numHCFAy = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numHCFAx = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.optHCFAorder = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grpHCFA)).BeginInit();
            this.grpHCFA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHCFAusePayToBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHCFAy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHCFAx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optHCFAorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHCFA
            // 
            this.grpHCFA.Controls.Add(this.chkHCFAusePayToBox33);
            this.grpHCFA.Controls.Add(this.numHCFAy);
            this.grpHCFA.Controls.Add(this.UltraLabel2);
            this.grpHCFA.Controls.Add(this.numHCFAx);
            this.grpHCFA.Controls.Add(this.UltraLabel1);
            this.grpHCFA.Controls.Add(this.optHCFAorder);
            this.grpHCFA.Controls.Add(this.UltraLabel7);
            this.grpHCFA.Location = new System.Drawing.Point(4, 10);
            this.grpHCFA.Name = "grpHCFA";
            this.grpHCFA.Size = new System.Drawing.Size(352, 198);
            this.grpHCFA.TabIndex = 10;
            this.grpHCFA.Text = "Printing HCFAs";
            // 
            // chkHCFAusePayToBox33
            // 
            appearance1.FontData.BoldAsString = "False";
            this.chkHCFAusePayToBox33.Appearance = appearance1;
            this.chkHCFAusePayToBox33.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHCFAusePayToBox33.Location = new System.Drawing.Point(12, 156);
            this.chkHCFAusePayToBox33.Margin = new System.Windows.Forms.Padding(4);
            this.chkHCFAusePayToBox33.Name = "chkHCFAusePayToBox33";
            this.chkHCFAusePayToBox33.Size = new System.Drawing.Size(246, 25);
            this.chkHCFAusePayToBox33.TabIndex = 9;
            this.chkHCFAusePayToBox33.Tag = "HCFAusePayToBox33";
            this.chkHCFAusePayToBox33.Text = "Use PayTo Address for Box 33";
            this.chkHCFAusePayToBox33.CheckedChanged += new System.EventHandler(this.chkHCFAusePayToBox33_CheckedChanged);
            // 
            // numHCFAy
            // 
            this.numHCFAy.Location = new System.Drawing.Point(232, 122);
            this.numHCFAy.Margin = new System.Windows.Forms.Padding(4);
            this.numHCFAy.MaskInput = "nnnn";
            this.numHCFAy.MaxValue = 1000;
            this.numHCFAy.MinValue = -1000;
            this.numHCFAy.Name = "numHCFAy";
            this.numHCFAy.PromptChar = ' ';
            this.numHCFAy.Size = new System.Drawing.Size(111, 26);
            this.numHCFAy.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numHCFAy.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.SpinWithinBoundaries;
            this.numHCFAy.TabIndex = 2;
            this.numHCFAy.Tag = "HCFAy";
            this.numHCFAy.ValueChanged += new System.EventHandler(this.numHCFAy_ValueChanged);
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(12, 125);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(212, 21);
            this.UltraLabel2.TabIndex = 8;
            this.UltraLabel2.Text = "Shift All Fields Vertically";
            // 
            // numHCFAx
            // 
            this.numHCFAx.Location = new System.Drawing.Point(232, 88);
            this.numHCFAx.Margin = new System.Windows.Forms.Padding(4);
            this.numHCFAx.MaskInput = "nnnn";
            this.numHCFAx.MaxValue = 1000;
            this.numHCFAx.MinValue = -1000;
            this.numHCFAx.Name = "numHCFAx";
            this.numHCFAx.PromptChar = ' ';
            this.numHCFAx.Size = new System.Drawing.Size(111, 26);
            this.numHCFAx.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numHCFAx.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.SpinWithinBoundaries;
            this.numHCFAx.TabIndex = 1;
            this.numHCFAx.Tag = "HCFAx";
            this.numHCFAx.ValueChanged += new System.EventHandler(this.numHCFAx_ValueChanged);
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(12, 91);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(212, 21);
            this.UltraLabel1.TabIndex = 6;
            this.UltraLabel1.Text = "Shift All Fields Horizontally";
            // 
            // optHCFAorder
            // 
            appearance2.FontData.BoldAsString = "False";
            this.optHCFAorder.Appearance = appearance2;
            this.optHCFAorder.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optHCFAorder.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem1.DataValue = "carrier";
            valueListItem1.DisplayText = "Carrier";
            valueListItem2.DataValue = "patient";
            valueListItem2.DisplayText = "Patient";
            this.optHCFAorder.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optHCFAorder.Location = new System.Drawing.Point(83, 56);
            this.optHCFAorder.Name = "optHCFAorder";
            this.optHCFAorder.Size = new System.Drawing.Size(235, 24);
            this.optHCFAorder.TabIndex = 0;
            this.optHCFAorder.Tag = "HCFAorder";
            this.optHCFAorder.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optHCFAorder.ValueChanged += new System.EventHandler(this.optHCFAorder_ValueChanged);
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(19, 34);
            this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(78, 19);
            this.UltraLabel7.TabIndex = 4;
            this.UltraLabel7.Text = "Order by...";
            // 
            // ListGrid
            // 
            this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ListGrid.DisplayLayout.Appearance = appearance3;
            this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ListGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ListGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ListGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ListGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.ListGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ListGrid.Location = new System.Drawing.Point(364, 10);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(557, 590);
            this.ListGrid.TabIndex = 14;
            this.ListGrid.Text = "HCFA Field Alignment";
            this.ListGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ListGrid_AfterRowUpdate);
            // 
            // HcfaSettingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpHCFA);
            this.Controls.Add(this.ListGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "HcfaSettingsView";
            this.Size = new System.Drawing.Size(936, 603);
            ((System.ComponentModel.ISupportInitialize)(this.grpHCFA)).EndInit();
            this.grpHCFA.ResumeLayout(false);
            this.grpHCFA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHCFAusePayToBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHCFAy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHCFAx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optHCFAorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox grpHCFA;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHCFAusePayToBox33;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numHCFAy;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numHCFAx;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optHCFAorder;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
    }
}
