namespace NorroTra.Modules.DoctorHome
{
    partial class ExamDataView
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DoNotImport");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LastExam");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LastVisit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Encounter");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Pref");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Label");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DoNotImport");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastExam");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastVisit");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Encounter");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pref");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(2146868172);
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(2146874126);
            Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(2146878516);
            Infragistics.Win.ValueList valueList4 = new Infragistics.Win.ValueList(2146882282);
            Infragistics.Win.ValueList valueList5 = new Infragistics.Win.ValueList(2146886219);
            Infragistics.Win.ValueList valueList6 = new Infragistics.Win.ValueList(2146912782);
            Infragistics.Win.ValueList valueList7 = new Infragistics.Win.ValueList(2146917766);
            Infragistics.Win.ValueList valueList8 = new Infragistics.Win.ValueList(2146923672);
            Infragistics.Win.ValueList valueList9 = new Infragistics.Win.ValueList(2146928891);
            Infragistics.Win.ValueList valueList10 = new Infragistics.Win.ValueList(937627766);
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.NextButton = new Infragistics.Win.Misc.UltraButton();
            this.lblPrompt = new Infragistics.Win.Misc.UltraLabel();
            this.EncGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDataSource
            // 
            ultraDataColumn5.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(int);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            this.GridDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label", "Subluxations/Palpations/Observations",
                        "DoNotImport", "Do Not Import",
                        "LastExam", "Last Exam",
                        "LastVisit", "Last Visit",
                        "Type", "palp"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label", "Range of Motion",
                        "DoNotImport", "Do Not Import",
                        "LastExam", "Last Exam",
                        "LastVisit", "Last Visit",
                        "Type", "rom"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label", "Orthopedic Tests",
                        "DoNotImport", "Do Not Import",
                        "LastExam", "Last Exam",
                        "LastVisit", "Last Visit",
                        "Type", "ortho"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label", "Postural Analysis",
                        "DoNotImport", "Do Not Import",
                        "LastExam", "Last Exam",
                        "LastVisit", "Last Visit",
                        "Type", "posture"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label", "Neurological",
                        "DoNotImport", "Do Not Import",
                        "LastExam", "Last Exam",
                        "LastVisit", "Last Visit",
                        "Type", "neuro"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label", "Specific Exams",
                        "DoNotImport", "Do Not Import",
                        "LastExam", "Last Exam",
                        "LastVisit", "Last Visit",
                        "Type", "exams"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label", "Chiropractic Techniques",
                        "DoNotImport", "Do Not Import",
                        "LastExam", "Last Exam",
                        "LastVisit", "Last Visit",
                        "Type", "obvetro"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label", "Modalities",
                        "DoNotImport", "Do Not Import",
                        "LastExam", "Last Exam",
                        "LastVisit", "Last Visit",
                        "Type", "modalities"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label", "Exercises",
                        "DoNotImport", "Do Not Import",
                        "LastExam", "Last Exam",
                        "LastVisit", "Last Visit",
                        "Type", "exercises"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Label", "Story",
                        "DoNotImport", "Do Not Import",
                        "LastExam", "Last Exam",
                        "LastVisit", "Last Visit",
                        "Type", "story"})});
            // 
            // CancelledButton
            // 
            this.CancelledButton.Location = new System.Drawing.Point(16, 443);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(77, 29);
            this.CancelledButton.TabIndex = 15;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // NextButton
            // 
            this.NextButton.Location = new System.Drawing.Point(99, 443);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(77, 29);
            this.NextButton.TabIndex = 13;
            this.NextButton.Text = "Continue";
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // lblPrompt
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.lblPrompt.Appearance = appearance1;
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.Location = new System.Drawing.Point(17, 19);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(230, 19);
            this.lblPrompt.StyleSetName = "MenuHeader";
            this.lblPrompt.TabIndex = 14;
            this.lblPrompt.Text = "Select sources for prior visit data";
            // 
            // EncGrid
            // 
            this.EncGrid.DataSource = this.GridDataSource;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(244)))));
            this.EncGrid.DisplayLayout.Appearance = appearance2;
            this.EncGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.TabStop = false;
            ultraGridColumn1.Width = 240;
            ultraGridColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn2.CellButtonAppearance = appearance3;
            ultraGridColumn2.Header.Caption = "";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn3.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn3.CellButtonAppearance = appearance4;
            ultraGridColumn3.Header.Caption = "";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn4.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn4.CellButtonAppearance = appearance5;
            ultraGridColumn4.Header.Caption = "";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn5.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance6.BackColor = System.Drawing.Color.White;
            ultraGridColumn5.CellAppearance = appearance6;
            ultraGridColumn5.Header.Caption = "Specific Encounter";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand1.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            ultraGridBand1.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.EncGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.EncGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.EncGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.EncGrid.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.EncGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.EncGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.EncGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.EncGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.EncGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.EncGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.EncGrid.DisplayLayout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            this.EncGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.EncGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.EncGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.EncGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.EncGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(244)))));
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.Word;
            appearance11.TextVAlignAsString = "Middle";
            this.EncGrid.DisplayLayout.Override.CellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.EncGrid.DisplayLayout.Override.CellButtonAppearance = appearance12;
            this.EncGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.EncGrid.DisplayLayout.Override.CellPadding = 0;
            this.EncGrid.DisplayLayout.Override.CellSpacing = 3;
            this.EncGrid.DisplayLayout.Override.DefaultRowHeight = 35;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            appearance13.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.EncGrid.DisplayLayout.Override.FixedHeaderAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.EncGrid.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(244)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(244)))));
            appearance15.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(244)))));
            appearance15.BackColorDisabled2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(244)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance15.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(244)))));
            appearance15.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(244)))));
            appearance15.TextHAlignAsString = "Left";
            this.EncGrid.DisplayLayout.Override.HeaderAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(244)))));
            this.EncGrid.DisplayLayout.Override.RowAppearance = appearance16;
            this.EncGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.EncGrid.DisplayLayout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.EncGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.EncGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.EncGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList1.Key = "palp";
            valueList2.Key = "rom";
            valueList3.Key = "ortho";
            valueList4.Key = "posture";
            valueList5.Key = "neuro";
            valueList6.Key = "exams";
            valueList7.Key = "obvetro";
            valueList8.Key = "modalities";
            valueList9.Key = "exercises";
            valueList10.Key = "story";
            this.EncGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1,
            valueList2,
            valueList3,
            valueList4,
            valueList5,
            valueList6,
            valueList7,
            valueList8,
            valueList9,
            valueList10});
            this.EncGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.EncGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EncGrid.Location = new System.Drawing.Point(17, 44);
            this.EncGrid.Name = "EncGrid";
            this.EncGrid.Size = new System.Drawing.Size(985, 393);
            this.EncGrid.TabIndex = 16;
            this.EncGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.EncGrid.UseAppStyling = false;
            this.EncGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.EncGrid_AfterCellUpdate);
            this.EncGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.EncGrid_InitializeLayout);
            this.EncGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.EncGrid_InitializeRow);
            this.EncGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.EncGrid_CellChange);
            this.EncGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.EncGrid_ClickCellButton);
            // 
            // ExamDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EncGrid);
            this.Controls.Add(this.CancelledButton);
            this.Controls.Add(this.NextButton);
            this.Controls.Add(this.lblPrompt);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ExamDataView";
            this.Size = new System.Drawing.Size(1005, 475);
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraButton NextButton;
        private Infragistics.Win.Misc.UltraLabel lblPrompt;
        private Infragistics.Win.UltraWinGrid.UltraGrid EncGrid;
    }
}
