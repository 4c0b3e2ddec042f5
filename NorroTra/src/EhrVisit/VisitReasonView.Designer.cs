namespace NorroTra.Modules.EhrVisit
{
    partial class VisitReasonView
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisitCodeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisitType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisitTypeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReasonForVisit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitCodeID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitType");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitTypeDescription");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ReasonForVisit");
            this.VisitTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.VisitTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ReasonEditor = new NorroTra.Modules.Notes.NotesView();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.TreatmentEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NewComplaintEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.VisitTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreatmentEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewComplaintEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // VisitTypeEditor
            // 
            this.VisitTypeEditor.DataSource = this.VisitTypeDataSource;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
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
            this.VisitTypeEditor.Location = new System.Drawing.Point(103, 21);
            this.VisitTypeEditor.Name = "VisitTypeEditor";
            this.VisitTypeEditor.Size = new System.Drawing.Size(226, 27);
            this.VisitTypeEditor.TabIndex = 189;
            this.VisitTypeEditor.ValueMember = "Code";
            this.VisitTypeEditor.ValueChanged += new System.EventHandler(this.VisitTypeEditor_ValueChanged);
            // 
            // VisitTypeDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.VisitTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ReasonEditor
            // 
            this.ReasonEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReasonEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReasonEditor.Location = new System.Drawing.Point(17, 136);
            this.ReasonEditor.MaxLength = 32767;
            this.ReasonEditor.Name = "ReasonEditor";
            this.ReasonEditor.Prompt = "Reason for Encounter";
            this.ReasonEditor.Size = new System.Drawing.Size(783, 257);
            this.ReasonEditor.TabIndex = 193;
            this.ReasonEditor.UseEvents = false;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(24, 25);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(73, 19);
            this.UltraLabel1.TabIndex = 190;
            this.UltraLabel1.Text = "Visit Type";
            // 
            // TreatmentEditor
            // 
            this.TreatmentEditor.AutoSize = true;
            this.TreatmentEditor.Location = new System.Drawing.Point(103, 54);
            this.TreatmentEditor.Name = "TreatmentEditor";
            this.TreatmentEditor.Size = new System.Drawing.Size(162, 22);
            this.TreatmentEditor.TabIndex = 191;
            this.TreatmentEditor.Text = "Providing Treatment";
            this.TreatmentEditor.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.TreatmentEditor_BeforeCheckStateChanged);
            this.TreatmentEditor.CheckedChanged += new System.EventHandler(this.TreatmentEditor_CheckedChanged);
            // 
            // NewComplaintEditor
            // 
            this.NewComplaintEditor.AutoSize = true;
            this.NewComplaintEditor.Location = new System.Drawing.Point(103, 82);
            this.NewComplaintEditor.Name = "NewComplaintEditor";
            this.NewComplaintEditor.Size = new System.Drawing.Size(127, 22);
            this.NewComplaintEditor.TabIndex = 192;
            this.NewComplaintEditor.Text = "New Complaint";
            this.NewComplaintEditor.CheckedChanged += new System.EventHandler(this.NewComplaintEditor_CheckedChanged);
            // 
            // VisitReasonView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VisitTypeEditor);
            this.Controls.Add(this.ReasonEditor);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.TreatmentEditor);
            this.Controls.Add(this.NewComplaintEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VisitReasonView";
            this.Size = new System.Drawing.Size(817, 415);
            ((System.ComponentModel.ISupportInitialize)(this.VisitTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreatmentEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewComplaintEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinGrid.UltraCombo VisitTypeEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource VisitTypeDataSource;
        private NorroTra.Modules.Notes.NotesView ReasonEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor TreatmentEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NewComplaintEditor;
    }
}
