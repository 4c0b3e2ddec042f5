namespace NorroTra.Modules.Setup
{
    partial class ExerciseProtocolSetupView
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RegionID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ProtocolID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Assisted");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExerciseProtocolSetupView));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.LinkedDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ProtocolDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.RegionDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ExListDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.WeightDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.WeightGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.Exercise = new NorroTra.Modules.Setup.ExerciseSetupView();
            this.Protocol = new NorroTra.Modules.Setup.ProtocolSetupView();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LinkedDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExListDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WeightDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.Protocol);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1141, 578);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.Exercise);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1141, 578);
            // 
            // LinkedDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            this.LinkedDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // ProtocolDataSource
            // 
            ultraDataColumn4.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(bool);
            ultraDataColumn7.DataType = typeof(bool);
            this.ProtocolDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // RegionDataSource
            // 
            ultraDataColumn8.DataType = typeof(int);
            ultraDataColumn10.DataType = typeof(bool);
            this.RegionDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
            // 
            // ExListDataSource
            // 
            ultraDataColumn11.DataType = typeof(int);
            this.ExListDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn11,
            ultraDataColumn12});
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.ultraTabPageControl1);
            this.TabMain.Controls.Add(this.ultraTabPageControl2);
            this.TabMain.Controls.Add(this.ultraTabPageControl3);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(1145, 607);
            this.TabMain.TabIndex = 0;
            ultraTab1.Key = "prot";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Protocols";
            ultraTab2.Key = "ex";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Exercises";
            ultraTab3.Key = "wgt";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Resistance";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1141, 578);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.AddButton);
            this.ultraTabPageControl3.Controls.Add(this.WeightGrid);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 26);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1141, 578);
            // 
            // WeightDataSource
            // 
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn15.DataType = typeof(int);
            this.WeightDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
            // 
            // WeightGrid
            // 
            this.WeightGrid.AllowDrop = true;
            this.WeightGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.WeightGrid.DataSource = this.WeightDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.WeightGrid.DisplayLayout.Appearance = appearance1;
            this.WeightGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            appearance3.Image = resources.GetObject("appearance3.Image");
            ultraGridColumn2.CellButtonAppearance = appearance3;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.WeightGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.WeightGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.WeightGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.WeightGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.WeightGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.WeightGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.WeightGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.WeightGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.WeightGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.WeightGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WeightGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.WeightGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.WeightGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.WeightGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.WeightGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.WeightGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.WeightGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.WeightGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.WeightGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.WeightGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.WeightGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.WeightGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.WeightGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.WeightGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.WeightGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.WeightGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.WeightGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.WeightGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.WeightGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WeightGrid.Location = new System.Drawing.Point(15, 13);
            this.WeightGrid.Name = "WeightGrid";
            this.WeightGrid.Size = new System.Drawing.Size(386, 562);
            this.WeightGrid.TabIndex = 0;
            this.WeightGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.WeightGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.WeightGrid_AfterCellUpdate);
            this.WeightGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.WeightGrid_InitializeLayout);
            this.WeightGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.WeightGrid_ClickCellButton);
            this.WeightGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.WeightGrid_SelectionDrag);
            this.WeightGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.WeightGrid_DragDrop);
            this.WeightGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.WeightGrid_DragOver);
            // 
            // AddButton
            // 
            appearance14.Image = global::NorroTra.Properties.Resources.plus;
            this.AddButton.Appearance = appearance14;
            this.AddButton.AutoSize = true;
            this.AddButton.Location = new System.Drawing.Point(407, 13);
            this.AddButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(26, 26);
            this.AddButton.StyleSetName = "ButtonLink";
            this.AddButton.TabIndex = 5;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // Exercise
            // 
            this.Exercise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Exercise.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exercise.Location = new System.Drawing.Point(0, 0);
            this.Exercise.Name = "Exercise";
            this.Exercise.Size = new System.Drawing.Size(1141, 578);
            this.Exercise.TabIndex = 0;
            // 
            // Protocol
            // 
            this.Protocol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Protocol.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Protocol.Location = new System.Drawing.Point(0, 0);
            this.Protocol.Name = "Protocol";
            this.Protocol.Size = new System.Drawing.Size(1141, 578);
            this.Protocol.TabIndex = 0;
            // 
            // ExerciseProtocolSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ExerciseProtocolSetupView";
            this.Size = new System.Drawing.Size(1145, 607);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LinkedDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExListDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WeightDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ProtocolDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource RegionDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ExListDataSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource LinkedDataSource;
        private ExerciseSetupView Exercise;
        private ProtocolSetupView Protocol;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinGrid.UltraGrid WeightGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource WeightDataSource;
        private Infragistics.Win.Misc.UltraButton AddButton;
    }
}
