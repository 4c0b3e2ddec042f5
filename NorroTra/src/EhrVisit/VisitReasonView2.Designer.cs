namespace NorroTra.Modules.EhrVisit
{
    partial class VisitReasonView2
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisitCodeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisitType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisitTypeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReasonForVisit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitCodeID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitType");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitTypeDescription");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ReasonForVisit");
            this.VisitTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.VisitTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ReasonEditor = new NorroTra.Modules.Notes.NotesView();
            ((System.ComponentModel.ISupportInitialize)(this.VisitTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitTypeDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // VisitTypeEditor
            // 
            this.VisitTypeEditor.DataSource = this.VisitTypeDataSource;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.VisitTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.VisitTypeEditor.DisplayMember = "Description";
            this.VisitTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.VisitTypeEditor.Location = new System.Drawing.Point(113, 21);
            this.VisitTypeEditor.Name = "VisitTypeEditor";
            this.VisitTypeEditor.Size = new System.Drawing.Size(293, 27);
            this.VisitTypeEditor.TabIndex = 189;
            this.VisitTypeEditor.ValueMember = "Code";
            this.VisitTypeEditor.ValueChanged += new System.EventHandler(this.VisitTypeEditor_ValueChanged);
            // 
            // VisitTypeDataSource
            // 
            dataColumn1.DataType = typeof(int);
            this.VisitTypeDataSource.Band.Columns.AddRange(new object[] {
            dataColumn1,
            dataColumn2,
            dataColumn3,
            dataColumn4,
            dataColumn5,
            dataColumn6});
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(16, 25);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(73, 19);
            this.UltraLabel1.StyleSetName = "LargeMenuHeader";
            this.UltraLabel1.TabIndex = 190;
            this.UltraLabel1.Text = "Visit Type";
            // 
            // ReasonEditor
            // 
            this.ReasonEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ReasonEditor.Font = new System.Drawing.Font("Arial", 11.25F);
            this.ReasonEditor.Location = new System.Drawing.Point(7, 60);
            this.ReasonEditor.MaxLength = 32767;
            this.ReasonEditor.Name = "ReasonEditor";
            this.ReasonEditor.Prompt = "Reason for Encounter";
            this.ReasonEditor.Size = new System.Drawing.Size(795, 352);
            this.ReasonEditor.TabIndex = 193;
            this.ReasonEditor.UseEvents = false;
            this.ReasonEditor.OnPromptChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.AiEditor_OnPromptChanged);
            this.ReasonEditor.OnAudioCaptured += new System.EventHandler(this.AiEditor_OnAudioCaptured);
            this.ReasonEditor.OnGenerate += new System.EventHandler<ZendeTor.TextEventArgs>(this.AiEditor_OnGenerate);
            // 
            // VisitReasonView2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VisitTypeEditor);
            this.Controls.Add(this.ReasonEditor);
            this.Controls.Add(this.UltraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "VisitReasonView2";
            this.Size = new System.Drawing.Size(817, 415);
            ((System.ComponentModel.ISupportInitialize)(this.VisitTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitTypeDataSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraCombo VisitTypeEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource VisitTypeDataSource;
        private Notes.NotesView ReasonEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
    }
}
