using NorroTra.Modules.Common;

namespace NorroTra.Modules.Reports
{
    partial class ProductSummaryView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            this.DatePanel = new System.Windows.Forms.Panel();
            this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.CategoryEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ItemEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.RunPanel = new System.Windows.Forms.Panel();
            this.XlsButton = new Infragistics.Win.Misc.UltraButton();
            this.FilterEditor = new NorroTra.Modules.Common.SearchBox();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.ReportGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.excelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.FilterPanel = new System.Windows.Forms.Panel();
            this.DateRangeEditor = new ReportDateRange();
            this.DatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            this.RunPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FilterEditor)).BeginInit();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGrid)).BeginInit();
            this.FilterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DatePanel
            // 
            this.DatePanel.Controls.Add(this.DateRangeEditor);
            this.DatePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DatePanel.Location = new System.Drawing.Point(0, 0);
            this.DatePanel.Name = "DatePanel";
            this.DatePanel.Size = new System.Drawing.Size(891, 42);
            this.DatePanel.TabIndex = 0;
            // 
            // UltraLabel21
            // 
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new System.Drawing.Point(18, 11);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new System.Drawing.Size(68, 19);
            this.UltraLabel21.TabIndex = 44;
            this.UltraLabel21.Text = "Category";
            // 
            // CategoryEditor
            // 
            this.CategoryEditor.Location = new System.Drawing.Point(92, 7);
            this.CategoryEditor.MaxLength = 50;
            this.CategoryEditor.Name = "txtCategory";
            this.CategoryEditor.Size = new System.Drawing.Size(99, 26);
            this.CategoryEditor.TabIndex = 0;
            // 
            // UltraLabel22
            // 
            this.UltraLabel22.AutoSize = true;
            this.UltraLabel22.Location = new System.Drawing.Point(200, 11);
            this.UltraLabel22.Name = "UltraLabel22";
            this.UltraLabel22.Size = new System.Drawing.Size(36, 19);
            this.UltraLabel22.TabIndex = 45;
            this.UltraLabel22.Text = "Item";
            // 
            // ItemEditor
            // 
            this.ItemEditor.Location = new System.Drawing.Point(242, 7);
            this.ItemEditor.MaxLength = 50;
            this.ItemEditor.Name = "txtItem";
            this.ItemEditor.Size = new System.Drawing.Size(99, 26);
            this.ItemEditor.TabIndex = 1;
            // 
            // UltraLabel23
            // 
            this.UltraLabel23.AutoSize = true;
            this.UltraLabel23.Location = new System.Drawing.Point(350, 11);
            this.UltraLabel23.Name = "UltraLabel23";
            this.UltraLabel23.Size = new System.Drawing.Size(83, 19);
            this.UltraLabel23.TabIndex = 46;
            this.UltraLabel23.Text = "Description";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(439, 7);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "txtDescription";
            this.DescriptionEditor.Size = new System.Drawing.Size(291, 26);
            this.DescriptionEditor.TabIndex = 2;
            // 
            // RunPanel
            // 
            this.RunPanel.Controls.Add(this.XlsButton);
            this.RunPanel.Controls.Add(this.FilterEditor);
            this.RunPanel.Controls.Add(this.RunButton);
            this.RunPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RunPanel.Location = new System.Drawing.Point(0, 80);
            this.RunPanel.Name = "RunPanel";
            this.RunPanel.Size = new System.Drawing.Size(891, 37);
            this.RunPanel.TabIndex = 2;
            // 
            // XlsButton
            // 
            appearance1.Image = global::NorroTra.Properties.Resources.file_excel;
            this.XlsButton.Appearance = appearance1;
            this.XlsButton.AutoSize = true;
            this.XlsButton.Location = new System.Drawing.Point(336, 6);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.Size = new System.Drawing.Size(26, 26);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 2;
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new System.EventHandler(this.XlsButton_Click);
            // 
            // FilterEditor
            // 
            this.FilterEditor.Location = new System.Drawing.Point(60, 6);
            this.FilterEditor.Name = "FilterEditor";
            this.FilterEditor.Size = new System.Drawing.Size(267, 26);
            this.FilterEditor.TabIndex = 1;
            this.FilterEditor.Visible = false;
            this.FilterEditor.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.FilterEditor_OnSearchTextChanged);
            this.FilterEditor.OnClear += new System.EventHandler(this.FilterEditor_OnClear);
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(798, 5);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(90, 29);
            this.RunButton.TabIndex = 0;
            this.RunButton.Text = "Run Query";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.ReportGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 117);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(891, 410);
            this.GridPanel.TabIndex = 3;
            // 
            // ReportGrid
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ReportGrid.DisplayLayout.Appearance = appearance2;
            this.ReportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ReportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ReportGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ReportGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ReportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ReportGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ReportGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ReportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ReportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ReportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ReportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ReportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ReportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ReportGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ReportGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.ReportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ReportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ReportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ReportGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ReportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ReportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ReportGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.ReportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ReportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ReportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ReportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ReportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ReportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportGrid.Location = new System.Drawing.Point(0, 0);
            this.ReportGrid.Name = "ReportGrid";
            this.ReportGrid.Size = new System.Drawing.Size(891, 410);
            this.ReportGrid.TabIndex = 0;
            this.ReportGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ReportGrid_InitializeLayout);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.UltraLabel21);
            this.FilterPanel.Controls.Add(this.DescriptionEditor);
            this.FilterPanel.Controls.Add(this.UltraLabel23);
            this.FilterPanel.Controls.Add(this.ItemEditor);
            this.FilterPanel.Controls.Add(this.UltraLabel22);
            this.FilterPanel.Controls.Add(this.CategoryEditor);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Location = new System.Drawing.Point(0, 42);
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Size = new System.Drawing.Size(891, 38);
            this.FilterPanel.TabIndex = 1;
            // 
            // DateRangeEditor
            // 
            this.DateRangeEditor.Caption = "Date Range";
            this.DateRangeEditor.DataType = null;
            this.DateRangeEditor.DateFrom = new System.DateTime(2024, 1, 4, 0, 0, 0, 0);
            this.DateRangeEditor.DateOperator = "between";
            this.DateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.CurrentMonth;
            this.DateRangeEditor.DateSingleValue = CydeVo.DateSingleValue.CurrentMonth;
            this.DateRangeEditor.DateTo = new System.DateTime(2024, 1, 4, 0, 0, 0, 0);
            this.DateRangeEditor.FieldName = "";
            this.DateRangeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateRangeEditor.Initialized = false;
            this.DateRangeEditor.Location = new System.Drawing.Point(3, 3);
            this.DateRangeEditor.Name = "DateRangeEditor";
            this.DateRangeEditor.Size = new System.Drawing.Size(667, 37);
            this.DateRangeEditor.TabIndex = 0;
            // 
            // ProductSummaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.RunPanel);
            this.Controls.Add(this.FilterPanel);
            this.Controls.Add(this.DatePanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProductSummaryView";
            this.Size = new System.Drawing.Size(891, 527);
            this.DatePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CategoryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            this.RunPanel.ResumeLayout(false);
            this.RunPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FilterEditor)).EndInit();
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReportGrid)).EndInit();
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel DatePanel;
        private System.Windows.Forms.Panel RunPanel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CategoryEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ItemEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private System.Windows.Forms.Panel GridPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ReportGrid;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter excelExporter1;
        private SearchBox FilterEditor;
        private Infragistics.Win.Misc.UltraButton XlsButton;
        private System.Windows.Forms.Panel FilterPanel;
        private ReportDateRange DateRangeEditor;
    }
}
