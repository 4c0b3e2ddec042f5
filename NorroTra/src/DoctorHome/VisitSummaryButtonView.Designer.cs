namespace NorroTra.Modules.DoctorHome
{
    partial class VisitSummaryButtonView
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Label");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Label");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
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
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(2146868172);
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(2146874126);
            Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(2146878516);
            Infragistics.Win.ValueList valueList4 = new Infragistics.Win.ValueList(2146882282);
            Infragistics.Win.ValueList valueList5 = new Infragistics.Win.ValueList(2146886219);
            Infragistics.Win.ValueList valueList6 = new Infragistics.Win.ValueList(2146912782);
            Infragistics.Win.ValueList valueList7 = new Infragistics.Win.ValueList(2146917766);
            Infragistics.Win.ValueList valueList8 = new Infragistics.Win.ValueList(2146923672);
            Infragistics.Win.ValueList valueList9 = new Infragistics.Win.ValueList(2146928891);
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ButtonGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDataSource
            // 
            ultraDataColumn2.DataType = typeof(int);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.GridDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "Reason for Encounter",
                        "Type",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "Current Complaints",
                        "Type",
                        2}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "Story",
                        "Type",
                        3}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "Palpation/Observation",
                        "Type",
                        4}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "ROM",
                        "Type",
                        5}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "Posture/HSMS/Ortho/Neuro",
                        "Type",
                        6}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "Specific Exams",
                        "Type",
                        7}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "X-ray Findings",
                        "Type",
                        8}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "Diagnosis",
                        "Type",
                        9}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "Assessment/Treatment Plan",
                        "Type",
                        10}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "Chiropractic Techniques",
                        "Type",
                        11}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "Modalities",
                        "Type",
                        12}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "Exercises",
                        "Type",
                        13}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label",
                        "Plan",
                        "Type",
                        14})});
            // 
            // ButtonGrid
            // 
            this.ButtonGrid.DataSource = this.GridDataSource;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(244)))));
            this.ButtonGrid.DisplayLayout.Appearance = appearance1;
            this.ButtonGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn1.TabStop = false;
            ultraGridColumn1.Width = 50;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ultraGridBand1.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ButtonGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ButtonGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ButtonGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ButtonGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ButtonGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ButtonGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ButtonGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ButtonGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ButtonGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ButtonGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.ButtonGrid.DisplayLayout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            this.ButtonGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ButtonGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.ButtonGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.ButtonGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.ButtonGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance6.TextVAlignAsString = "Middle";
            this.ButtonGrid.DisplayLayout.Override.CellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(78)))), ((int)(((byte)(111)))));
            appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance7.TextHAlignAsString = "Center";
            this.ButtonGrid.DisplayLayout.Override.CellButtonAppearance = appearance7;
            this.ButtonGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ButtonGrid.DisplayLayout.Override.CellPadding = 0;
            this.ButtonGrid.DisplayLayout.Override.CellSpacing = 0;
            this.ButtonGrid.DisplayLayout.Override.DefaultRowHeight = 31;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            appearance8.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.ButtonGrid.DisplayLayout.Override.FixedHeaderAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ButtonGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            appearance10.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            appearance10.BackColorDisabled2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance10.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            appearance10.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            appearance10.TextHAlignAsString = "Left";
            this.ButtonGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ButtonGrid.DisplayLayout.Override.HotTrackCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.ButtonGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.ButtonGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ButtonGrid.DisplayLayout.Override.RowSpacingAfter = 5;
            this.ButtonGrid.DisplayLayout.Override.RowSpacingBefore = 5;
            this.ButtonGrid.DisplayLayout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ButtonGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ButtonGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ButtonGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList1.Key = "palp";
            valueList2.Key = "rom";
            valueList3.Key = "ortho";
            valueList4.Key = "posture";
            valueList5.Key = "neuro";
            valueList6.Key = "exams";
            valueList7.Key = "obvetro";
            valueList8.Key = "modalities";
            valueList9.Key = "exercises";
            this.ButtonGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1,
            valueList2,
            valueList3,
            valueList4,
            valueList5,
            valueList6,
            valueList7,
            valueList8,
            valueList9});
            this.ButtonGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ButtonGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonGrid.Location = new System.Drawing.Point(0, 0);
            this.ButtonGrid.Name = "ButtonGrid";
            this.ButtonGrid.Size = new System.Drawing.Size(225, 731);
            this.ButtonGrid.TabIndex = 17;
            this.ButtonGrid.UseAppStyling = false;
            this.ButtonGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ButtonGrid_ClickCellButton);
            // 
            // VisitSummaryButtonView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ButtonGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VisitSummaryButtonView";
            this.Size = new System.Drawing.Size(225, 731);
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid ButtonGrid;
    }
}
