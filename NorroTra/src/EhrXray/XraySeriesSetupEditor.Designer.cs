namespace NorroTra.Modules.EhrXray
{
    partial class XraySeriesSetupEditor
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance gridAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn defaultColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Default");
            Infragistics.Win.UltraWinGrid.UltraGridColumn descriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance templateAddRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn defaultDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Default");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn descriptionDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance cptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance descriptionAppearance = new Infragistics.Win.Appearance();
            this.ViewGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ViewDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lblURL = new Infragistics.Win.Misc.UltraLabel();
            this.CptEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.Label18 = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ViewGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ViewGrid
            // 
            this.ViewGrid.DataSource = this.ViewDataSource;
            gridAppearance.BackColor = System.Drawing.SystemColors.Window;
            gridAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ViewGrid.DisplayLayout.Appearance = gridAppearance;
            this.ViewGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            band0.AddButtonCaption = "Picture";
            defaultColumn.Header.VisiblePosition = 0;
            descriptionColumn.Header.VisiblePosition = 1;
            descriptionColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            band0.Columns.AddRange(new object[] {
            defaultColumn,
            descriptionColumn});
            this.ViewGrid.DisplayLayout.BandsSerializer.Add(band0);
            this.ViewGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ViewGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ViewGrid.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ViewGrid.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            this.ViewGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ViewGrid.DisplayLayout.GroupByBox.Hidden = true;
            promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ViewGrid.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            this.ViewGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ViewGrid.DisplayLayout.MaxRowScrollRegions = 1;
            activeCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            activeCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ViewGrid.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
            activeRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            activeRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ViewGrid.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
            this.ViewGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ViewGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            cardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ViewGrid.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            cellAppearance.BorderColor = System.Drawing.Color.Silver;
            cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ViewGrid.DisplayLayout.Override.CellAppearance = cellAppearance;
            this.ViewGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ViewGrid.DisplayLayout.Override.CellPadding = 0;
            groupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            groupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            groupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ViewGrid.DisplayLayout.Override.GroupByRowAppearance = groupByRowAppearance;
            headerAppearance.TextHAlignAsString = "Left";
            this.ViewGrid.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.ViewGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ViewGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            rowAppearance.BackColor = System.Drawing.SystemColors.Window;
            rowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ViewGrid.DisplayLayout.Override.RowAppearance = rowAppearance;
            this.ViewGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            templateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ViewGrid.DisplayLayout.Override.TemplateAddRowAppearance = templateAddRowAppearance;
            this.ViewGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ViewGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ViewGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ViewGrid.Location = new System.Drawing.Point(108, 85);
            this.ViewGrid.Margin = new System.Windows.Forms.Padding(4);
            this.ViewGrid.Name = "ViewGrid";
            this.ViewGrid.Size = new System.Drawing.Size(733, 439);
            this.ViewGrid.TabIndex = 426;
            this.ViewGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ViewGrid_AfterRowUpdate);
            // 
            // ViewDataSource
            // 
            defaultDataColumn.DataType = typeof(bool);
            this.ViewDataSource.Band.Columns.AddRange(new object[] {
            defaultDataColumn,
            descriptionDataColumn});
            this.ViewDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Default",
                        false}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Default",
                        false}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Default",
                        false}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Default",
                        false}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Default",
                        false}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Default",
                        false}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Default",
                        false}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Default",
                        false}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Default",
                        false}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Default",
                        false})});
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.ForeColor = System.Drawing.Color.Black;
            this.lblURL.Location = new System.Drawing.Point(17, 85);
            this.lblURL.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(47, 19);
            this.lblURL.TabIndex = 431;
            this.lblURL.Text = "Views";
            // 
            // CptEditor
            // 
            cptAppearance.BackColor = System.Drawing.Color.White;
            this.CptEditor.Appearance = cptAppearance;
            this.CptEditor.BackColor = System.Drawing.Color.White;
            this.CptEditor.Location = new System.Drawing.Point(108, 51);
            this.CptEditor.Margin = new System.Windows.Forms.Padding(4);
            this.CptEditor.MaxLength = 10;
            this.CptEditor.Name = "CptEditor";
            this.CptEditor.Size = new System.Drawing.Size(241, 26);
            this.CptEditor.TabIndex = 428;
            this.CptEditor.Leave += new System.EventHandler(this.CptEditor_Leave);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(17, 55);
            this.Label2.Margin = new System.Windows.Forms.Padding(4);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(78, 19);
            this.Label2.TabIndex = 430;
            this.Label2.Text = "CPT Code";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.ForeColor = System.Drawing.Color.Black;
            this.Label18.Location = new System.Drawing.Point(17, 21);
            this.Label18.Margin = new System.Windows.Forms.Padding(4);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(83, 19);
            this.Label18.TabIndex = 429;
            this.Label18.Text = "Description";
            // 
            // DescriptionEditor
            // 
            descriptionAppearance.BackColor = System.Drawing.Color.White;
            descriptionAppearance.TextVAlignAsString = "Middle";
            this.DescriptionEditor.Appearance = descriptionAppearance;
            this.DescriptionEditor.BackColor = System.Drawing.Color.White;
            this.DescriptionEditor.Location = new System.Drawing.Point(108, 17);
            this.DescriptionEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DescriptionEditor.MaxLength = 100;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(643, 26);
            this.DescriptionEditor.TabIndex = 427;
            this.DescriptionEditor.Leave += new System.EventHandler(this.DescriptionEditor_Leave);
            // 
            // XraySeriesSetupEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ViewGrid);
            this.Controls.Add(this.lblURL);
            this.Controls.Add(this.CptEditor);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.DescriptionEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "XraySeriesSetupEditor";
            this.Size = new System.Drawing.Size(859, 540);
            ((System.ComponentModel.ISupportInitialize)(this.ViewGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ViewGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ViewDataSource;
        private Infragistics.Win.Misc.UltraLabel lblURL;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CptEditor;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private Infragistics.Win.Misc.UltraLabel Label18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
    }
}
