/*
 * Lets a user add, edit or delete one patient supplement record in a small view hosted by a parent
 * form. Initialize must be called first. It stores the data access and ids, fills the Form, Dosage
 * and Frequency pick lists, and then either loads an existing record or prefills a new one. Save,
 * a confirmed Delete and Cancel all close the parent form. Saved tells the caller whether anything
 * was written, and ID holds the new record's id after an insert.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.EhrPortal
{
    public partial class SupplementView : UserControl
    {
        public SupplementView() {
            InitializeComponent();
        }
        public bool Saved { get; private set; }
        public int ID { get; private set; }
        IEhrDataAccess Db { get; set; }
        int PatientID { get; set; }
        bool _Active { get; set; }
        int DoctorID { get; set; }
        PatientSupplement Supp { get; set; }

        public void Initialize(IEhrDataAccess db, int doctorId, int patientId, int id, DataRow data_row = null, DateTime? report_date = null) {
            Db        = db;
            DoctorID  = doctorId;
            PatientID = patientId;
            ID        = id;
            
            NameEditor.ShowSearchButton();
            ActiveEditor.Checked = true;
            DeleteButton.Visible = false;

            FormEditor.DataSource      = db.GetSupplementForms();
            DosageEditor.DataSource    = db.GetSupplementDosages();
            FrequencyEditor.DataSource = db.GetSupplementFrequencies();
            // A positive id means edit mode. The record is read through an EhrBp built from the
            // same connection string and disposed straight after the read.
            if (ID > 0) {
                using (EhrBp Bp = new EhrBp(db.DbConnStr)) Supp = Bp.GetPatientSupplement(ID);
                DateEditor.Value       = Supp.ReportDate;
                NameEditor.DisplayText = Supp.Name;
                NotesEditor.Text       = Supp.Notes;
                ActiveEditor.Checked   = Supp.Active;
                FormEditor.Text        = Supp.Form;
                DosageEditor.Text      = Supp.Dosage;
                FrequencyEditor.Text   = Supp.Frequency;
                DeleteButton.Visible   = true; // Only show delete button for existing supplements. 
            }
            else { // This is a new Supplement to be added. 
                // New records take the given report date, else today's date with the time dropped.
                if (report_date.HasValue) DateEditor.Value = report_date.Value;
                else DateEditor.Value = DateTime.Now.Date;
                if (data_row != null) {
                    NameEditor.DisplayText = data_row.RName();
                    NameEditor.Display     = NameEditor.DisplayText;
                    // Form, Dosage and Frequency are copied from the row only when it has that
                    // column and the box is still empty, so text already present is kept.
                    if (data_row.CheckCol("Form") && FormEditor.Text.Length == 0)           FormEditor.Text = data_row.RString("Form");
                    if (data_row.CheckCol("Dosage") && DosageEditor.Text.Length == 0)       DosageEditor.Text = data_row.RString("Dosage");
                    if (data_row.CheckCol("Frequency") && FrequencyEditor.Text.Length == 0) FrequencyEditor.Text = data_row.RString("Frequency");
                }
            }
        }
        /// <summary>
        /// Shows a message and returns false when the date or name is missing, leaving the view
        /// open. Otherwise it updates when ID is positive, or inserts and keeps the returned id, so
        /// a later Save on the same view updates rather than inserting again.
        /// </summary>
        bool Save() {
            if (DateEditor.Value == null) {
                Methods.DisplayMsg("Please specify a Report Date.", "", false);
                return false;
            }
            if (NameEditor.DisplayText.Length == 0) {
                Methods.DisplayMsg("Please specify a Name", "", false);
                return false;
            }
            if (ID > 0) Db.UpdatePatientSupplement(ID, DateEditor.DateTime.Date, NameEditor.DisplayText, NotesEditor.Text, ActiveEditor.Checked,
                FormEditor.Text, DosageEditor.Text, FrequencyEditor.Text);
            else ID = Db.InsertPatientSupplement(PatientID, DateEditor.DateTime.Date, NameEditor.DisplayText, NotesEditor.Text, ActiveEditor.Checked,
                FormEditor.Text, DosageEditor.Text, FrequencyEditor.Text);
            return true;
        }

        /// <summary>
        /// A found row sets the name and fills only empty Form, Dosage and Frequency boxes. A null
        /// result leaves every field unchanged.
        /// </summary>
        private void NameEditor_OnSearch(object sender, TextEventArgs e) {
            this.ShowWaitCursor();
            DataRow Row;
            Row = Db.SearchSupplement("Supplement Search", "", e.Value);
            if (Row != null) {
                NameEditor.DisplayText = Row.RName();
                if (Row.CheckCol("Form") && FormEditor.Text.Length == 0)           FormEditor.Text = Row.RString("Form");
                if (Row.CheckCol("Dosage") && DosageEditor.Text.Length == 0)       DosageEditor.Text = Row.RString("Dosage");
                if (Row.CheckCol("Frequency") && FrequencyEditor.Text.Length == 0) FrequencyEditor.Text = Row.RString("Frequency");
            }
            this.ShowDefaultCursor();
        }

        private void SaveButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            // After a successful save, medications are marked documented for the report date and
            // doctor, and then the host form closes. On failure the view stays open for
            // correction.
            if (Save()) {
                Db.MedicationsDocumented(PatientID, DateEditor.DateTime.Date, DoctorID);
                Saved = true;
                this.ParentForm.Close();
            }
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e) {
            this.ParentForm.Close();
        }

        private void DeleteButton_Click(object sender, EventArgs e) {
            // Delete is visible only for loaded records, so ID refers to a stored supplement here.
            // Saved is set true after a delete as well as after a save.
            if (Methods.GetYesNo("Are you certain you would like to delete this Supplement?", "Delete Supplement", false)) {
                Db.DeletePatientSupplement(ID);
                Saved = true;
                this.ParentForm.Close();
            }
        }
    }
}
