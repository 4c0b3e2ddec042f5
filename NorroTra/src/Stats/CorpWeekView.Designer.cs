namespace NorroTra.Modules.Stats
{
    partial class CorpWeekView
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.MyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.YearEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.XlsButton = new Infragistics.Win.Misc.UltraButton();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.ArGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).BeginInit();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // MyGrid
            // 
            this.MyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyGrid.Location = new System.Drawing.Point(0, 47);
            this.MyGrid.Name = "MyGrid";
            this.MyGrid.Size = new System.Drawing.Size(838, 305);
            this.MyGrid.TabIndex = 2;
            this.MyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MyGrid_InitializeLayout);
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.YearEditor);
            this.TopPanel.Controls.Add(this.UltraLabel17);
            this.TopPanel.Controls.Add(this.XlsButton);
            this.TopPanel.Controls.Add(this.RunButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(838, 47);
            this.TopPanel.TabIndex = 0;
            // 
            // YearEditor
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.YearEditor.DisplayLayout.Appearance = appearance1;
            this.YearEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.YearEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.YearEditor.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.YearEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.YearEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.YearEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.YearEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.YearEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.YearEditor.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.YearEditor.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.YearEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.YearEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.YearEditor.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.YearEditor.DisplayLayout.Override.CellAppearance = appearance8;
            this.YearEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.YearEditor.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.YearEditor.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.YearEditor.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.YearEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.YearEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.YearEditor.DisplayLayout.Override.RowAppearance = appearance11;
            this.YearEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.YearEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.YearEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.YearEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.YearEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.YearEditor.Location = new System.Drawing.Point(62, 12);
            this.YearEditor.Name = "YearEditor";
            this.YearEditor.Size = new System.Drawing.Size(89, 27);
            this.YearEditor.TabIndex = 0;
            // 
            // UltraLabel17
            // 
            appearance13.TextHAlignAsString = "Right";
            this.UltraLabel17.Appearance = appearance13;
            this.UltraLabel17.AutoSize = true;
            this.UltraLabel17.Location = new System.Drawing.Point(18, 17);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new System.Drawing.Size(38, 19);
            this.UltraLabel17.TabIndex = 49;
            this.UltraLabel17.Text = "Year";
            // 
            // XlsButton
            // 
            appearance14.Image = global::NorroTra.Properties.Resources.file_excel;
            this.XlsButton.Appearance = appearance14;
            this.XlsButton.Location = new System.Drawing.Point(270, 13);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.Size = new System.Drawing.Size(25, 25);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 2;
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new System.EventHandler(this.XlsButton_Click);
            // 
            // RunButton
            // 
            this.RunButton.AutoSize = true;
            this.RunButton.Location = new System.Drawing.Point(174, 11);
            this.RunButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(90, 29);
            this.RunButton.TabIndex = 1;
            this.RunButton.Text = "Run Query";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // ArGrid
            // 
            this.ArGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ArGrid.Location = new System.Drawing.Point(0, 352);
            this.ArGrid.Name = "ArGrid";
            this.ArGrid.Size = new System.Drawing.Size(838, 62);
            this.ArGrid.TabIndex = 1;
            this.ArGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ArGrid_InitializeLayout);
            // 
            // CorpWeekView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MyGrid);
            this.Controls.Add(this.ArGrid);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CorpWeekView";
            this.Size = new System.Drawing.Size(838, 414);
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid MyGrid;
        private System.Windows.Forms.Panel TopPanel;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private Infragistics.Win.Misc.UltraButton XlsButton;
        private Infragistics.Win.UltraWinGrid.UltraCombo YearEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel17;
        private Infragistics.Win.UltraWinGrid.UltraGrid ArGrid;
    }
}
