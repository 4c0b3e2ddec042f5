/*
 * A WinForms control for editing the visit's TreatmentResponse text. Initialize fills the editor
 * from an IVisitData. When the editor loses focus, the text is written back only if it differs
 * from the stored value. Initialize must run before any edit is saved, because the Leave handler
 * does nothing while Vd is null.
 */
using System;
using System.Windows.Forms;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// The patient's response to treatment on this visit, kept as the visit's TreatmentResponse
    /// value and saved as it is typed.
    /// </summary>
    public partial class TreatmentResponseView : UserControl
    {
        private IVisitData Vd;
        private bool Loading;

        public TreatmentResponseView()
        {
            InitializeComponent();
        }

        public void Initialize(IVisitData vd)
        {
            Vd = vd;
            // The Leave handler returns early while Loading is true, so the fill from stored data
            // is never treated as an edit.
            Loading = true;
            ResponseEditor.Text = vd.GetVisitValue(Constants.TreatmentResponse);
            Loading = false;
        }

        private void ResponseEditor_Leave(object sender, EventArgs e)
        {
            if (Loading || Vd == null)
                return;
            // Checking against the stored value skips the write when focus passes through without
            // a change.
            if (ResponseEditor.Text != Vd.GetVisitValue(Constants.TreatmentResponse))
                Vd.SetVisitValue(Constants.TreatmentResponse, ResponseEditor.Text);
        }

        #region Component Designer generated code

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
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ResponseEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(160, 30);
            this.TitleLabel.Text = "Treatment Response";
            // 
            // ResponseEditor
            // 
            this.ResponseEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResponseEditor.Multiline = true;
            this.ResponseEditor.Name = "ResponseEditor";
            this.ResponseEditor.TabIndex = 0;
            this.ResponseEditor.Leave += new System.EventHandler(this.ResponseEditor_Leave);
            // 
            // TreatmentResponseView
            // 
            this.Controls.Add(this.ResponseEditor);
            this.Controls.Add(this.TitleLabel);
            this.Name = "TreatmentResponseView";
            this.Size = new System.Drawing.Size(600, 60);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ResponseEditor;

        #endregion
    }
}
