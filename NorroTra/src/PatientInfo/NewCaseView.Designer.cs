namespace NorroTra.Modules.PatientInfo
{
    partial class NewCaseView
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatientFinCatID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Entered");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PatientFinCatID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Entered");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.PatientFinCatEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.FinCatDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.CaseTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.CaseTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.chkDefault = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtCaseDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.ComplaintPanel = new System.Windows.Forms.Panel();
            this.searchView1 = new NorroTra.Modules.Search.SearchView();
            this.DiagEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.PatientFinCatEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinCatDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaseDesc)).BeginInit();
            this.TopPanel.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.ComplaintPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiagEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(311, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(392, 3);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // UltraLabel3
            // 
            appearance4.TextHAlignAsString = "Right";
            this.UltraLabel3.Appearance = appearance4;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(7, 56);
            this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(110, 19);
            this.UltraLabel3.TabIndex = 164;
            this.UltraLabel3.Text = "Financial Class";
            // 
            // PatientFinCatEditor
            // 
            this.PatientFinCatEditor.DataSource = this.FinCatDataSource;
            this.PatientFinCatEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.PatientFinCatEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.PatientFinCatEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.PatientFinCatEditor.DisplayMember = "Description";
            this.PatientFinCatEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.PatientFinCatEditor.Location = new System.Drawing.Point(123, 51);
            this.PatientFinCatEditor.Margin = new System.Windows.Forms.Padding(4);
            this.PatientFinCatEditor.Name = "PatientFinCatEditor";
            this.PatientFinCatEditor.Size = new System.Drawing.Size(321, 27);
            this.PatientFinCatEditor.TabIndex = 1;
            this.PatientFinCatEditor.Tag = "PatientFinCatID";
            this.PatientFinCatEditor.ValueMember = "ID";
            // 
            // FinCatDataSource
            // 
            ultraDataColumn6.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(int);
            this.FinCatDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
            // 
            // UltraLabel2
            // 
            appearance6.TextHAlignAsString = "Right";
            this.UltraLabel2.Appearance = appearance6;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(37, 19);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(80, 19);
            this.UltraLabel2.TabIndex = 160;
            this.UltraLabel2.Text = "Case Type";
            // 
            // CaseTypeEditor
            // 
            this.CaseTypeEditor.DataSource = this.CaseTypeDataSource;
            this.CaseTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn15,
            ultraGridColumn16});
            this.CaseTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.CaseTypeEditor.DisplayMember = "Description";
            this.CaseTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CaseTypeEditor.Location = new System.Drawing.Point(123, 14);
            this.CaseTypeEditor.Margin = new System.Windows.Forms.Padding(4);
            this.CaseTypeEditor.Name = "CaseTypeEditor";
            this.CaseTypeEditor.Size = new System.Drawing.Size(321, 27);
            this.CaseTypeEditor.TabIndex = 0;
            this.CaseTypeEditor.Tag = "";
            this.CaseTypeEditor.ValueMember = "ID";
            // 
            // CaseTypeDataSource
            // 
            ultraDataColumn11.DataType = typeof(int);
            this.CaseTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13});
            // 
            // chkDefault
            // 
            this.chkDefault.AutoSize = true;
            this.chkDefault.Location = new System.Drawing.Point(123, 128);
            this.chkDefault.Margin = new System.Windows.Forms.Padding(4);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(215, 22);
            this.chkDefault.TabIndex = 3;
            this.chkDefault.Text = "Default Case for this Patient";
            // 
            // txtCaseDesc
            // 
            this.txtCaseDesc.Location = new System.Drawing.Point(123, 87);
            this.txtCaseDesc.Margin = new System.Windows.Forms.Padding(4);
            this.txtCaseDesc.MaxLength = 50;
            this.txtCaseDesc.Name = "txtCaseDesc";
            this.txtCaseDesc.Size = new System.Drawing.Size(321, 26);
            this.txtCaseDesc.TabIndex = 2;
            this.txtCaseDesc.Tag = "Description";
            // 
            // UltraLabel10
            // 
            appearance7.TextHAlignAsString = "Right";
            this.UltraLabel10.Appearance = appearance7;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(34, 91);
            this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(83, 19);
            this.UltraLabel10.TabIndex = 161;
            this.UltraLabel10.Text = "Description";
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.CaseTypeEditor);
            this.TopPanel.Controls.Add(this.UltraLabel10);
            this.TopPanel.Controls.Add(this.txtCaseDesc);
            this.TopPanel.Controls.Add(this.UltraLabel3);
            this.TopPanel.Controls.Add(this.chkDefault);
            this.TopPanel.Controls.Add(this.PatientFinCatEditor);
            this.TopPanel.Controls.Add(this.UltraLabel2);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(470, 156);
            this.TopPanel.TabIndex = 0;
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.DiagEditor);
            this.BottomPanel.Controls.Add(this.SaveButton);
            this.BottomPanel.Controls.Add(this.CancelButton);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 421);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(470, 46);
            this.BottomPanel.TabIndex = 1;
            // 
            // ComplaintPanel
            // 
            this.ComplaintPanel.Controls.Add(this.searchView1);
            this.ComplaintPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComplaintPanel.Location = new System.Drawing.Point(0, 156);
            this.ComplaintPanel.Name = "ComplaintPanel";
            this.ComplaintPanel.Size = new System.Drawing.Size(470, 265);
            this.ComplaintPanel.TabIndex = 168;
            // 
            // searchView1
            // 
            this.searchView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchView1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.searchView1.Location = new System.Drawing.Point(0, 0);
            this.searchView1.Name = "searchView1";
            this.searchView1.ShowLocation = false;
            this.searchView1.Size = new System.Drawing.Size(470, 265);
            this.searchView1.TabIndex = 0;
            // 
            // DiagEditor
            // 
            this.DiagEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DiagEditor.AutoSize = true;
            this.DiagEditor.Location = new System.Drawing.Point(34, 7);
            this.DiagEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DiagEditor.Name = "DiagEditor";
            this.DiagEditor.Size = new System.Drawing.Size(193, 22);
            this.DiagEditor.TabIndex = 0;
            this.DiagEditor.Text = "Include Diagnosis Codes";
            // 
            // NewCaseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ComplaintPanel);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "NewCaseView";
            this.Size = new System.Drawing.Size(470, 467);
            ((System.ComponentModel.ISupportInitialize)(this.PatientFinCatEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinCatDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaseDesc)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            this.ComplaintPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DiagEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraCombo PatientFinCatEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo CaseTypeEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDefault;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCaseDesc;
        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource CaseTypeDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource FinCatDataSource;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Panel ComplaintPanel;
        private Search.SearchView searchView1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DiagEditor;
    }
}
