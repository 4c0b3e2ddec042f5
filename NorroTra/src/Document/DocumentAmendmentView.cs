/*
 * Gathers one document amendment request for a patient. A caller first calls Initialize to store
 * the patient, default the date to now and fill the choice lists, then, once the host form closes,
 * checks Saved and calls GetDocumentAmendment to build the record. The reason can also be edited
 * in a larger notes dialog, whose save event copies the text back. SaveVisible shows or hides the
 * Save/Cancel bar.
 */
using Infragistics.Win.UltraWinEditors;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Notes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorroTra.Modules.Document
{
    public partial class DocumentAmendmentView : UserControl
    {
        public DocumentAmendmentView()
        {
            InitializeComponent();
        }

        public bool Saved { get; set; }
        public void Initialize(int patientId, List<string> doctorNames, string reason = "") {
            this.PatientID = patientId;
            this.RequestDateEditor.Value = DateTime.Now;
            this.ReasonEditor.Text = reason;
            // "Patient" always comes first, followed by the doctor names in the given order;
            // duplicates are kept.
            List<string> requested = new List<string> { "Patient" };
            foreach (var item in doctorNames) {
                requested.Add(item);
            }
            this.RequestedByEditor.DataSource = requested;

            // The blank first entry lets the decision stay unset; trimming on read turns it into
            // an empty string.
            this.DecisionEditor.DataSource = new string[] { " ", "Accepted", "Denied" };
        }

        public bool SaveVisible { get { return SavePanel.Visible; } set { SavePanel.Visible = value; } }


        IUserInfo TheUser { get { return Constants.TheUser; } }
        int PatientID { get; set; }

        public DocumentAmendment GetDocumentAmendment() {
            // Shows a message and returns null when the date is empty or later than the current
            // time, so callers must check for null.
            if (this.RequestDateEditor.Value == null || this.RequestDateEditor.DateTime > DateTime.Now) {
                Methods.DisplayMsg("Please specify a valid date and time for the request.", "Document Amendment", false);
                return null;
            }

            return new DocumentAmendment() {
                RequestDate = this.RequestDateEditor.DateTime, 
                RequestedBy = this.RequestedByEditor.Text.Trim(),
                Reason = this.ReasonEditor.Text.Trim().Left(500),
                Decision = this.DecisionEditor.Text.Trim(),
                User = Constants.TheUser.UserLogin,
                By = TheUser.GetUserDoctor().NiceName
            };
        }




        private void ReasonEditor_EditorButtonClick(object sender, EditorButtonEventArgs e) {
            using (var frm = new ControlForm()) {
                using (var view = new NotesView()) {
                    using (var presenter = new NotesPresenter(view, new MicroNotesParm("Amendments"))) {
                        frm.InitializeForm(view, "Document Amendment");
                        presenter.LoadData("", this.ReasonEditor.Text, false, TheUser.Location.GetMyPatient(this.PatientID), 0);
                        // Subscribed before ShowDialog so a save inside the modal dialog reaches
                        // this control before the presenter is disposed.
                        presenter.OnSave += NotesPresenter_OnSave;
                        frm.ShowDialog();
                    }
                }
            }
        }

        private void NotesPresenter_OnSave(object sender, ValueEventArgs e) {
            this.ReasonEditor.Text = e.Value;
        }

        private void SaveButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            // Set before closing so a caller checking it after the form closes sees true; Cancel
            // leaves it unchanged.
            Saved=true;
            this.ParentForm.Close();
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e) {
            this.ParentForm.Close();
        }
    }
}
