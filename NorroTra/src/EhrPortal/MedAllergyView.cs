/*
 * Edits one patient medication-allergy record in a host form. Initialize loads an existing record
 * by id, or sets defaults for a new one. The two search boxes fill a code and the name from
 * lookups, and Save writes through the data-access object before the form closes. Initialize must
 * run before any button or search handler, since they use the Db, ID and PatientID it sets. Saved
 * tells the caller whether a record was written or deleted.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

using CydeVo;
using ZendeTor;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.EhrPortal
{
    public partial class MedAllergyView : UserControl
    {
        public MedAllergyView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// An id above zero edits that record; otherwise a new record is dated refDate or today,
        /// marked active, and Delete is hidden.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int patientId, int id, DateTime? refDate = null)
        {
            Db = db;
            PatientID = patientId;
            ID = id;
            RXCUIEditor.ShowSearchButton();
            UNIIEditor.ShowSearchButton();
            if (id > 0)
            {
                using (EhrBp bp = new EhrBp(db.DbConnStr))
                {
                    var data = bp.GetPatientMedAllergy(id);
                    if (data != null)
                    {
                        DateEditor.Value = data.ReportDate;
                        RXCUIEditor.DisplayText = data.RXCUI;
                        UNIIEditor.DisplayText = data.UNII;
                        NameEditor.Text = data.Name;
                        SymptomsEditor.Text = data.Symptoms;
                        ActiveEditor.Checked = data.Active;
                    }
                }
            }
            else
            {
                if (refDate != null)
                {
                    DateEditor.Value = refDate;
                }
                else
                {
                    DateEditor.Value = DateTime.Now.Date;
                }
                ActiveEditor.Checked = true;
                DeleteButton.Visible = false;
            }

            // The starting Active state is kept so Save can tell whether the user unchecked it; an
            // existing record that is already inactive gets a disabled box, so it cannot be
            // reactivated here.
            _Active = ActiveEditor.Checked;
            if (id > 0 & _Active == false)
                ActiveEditor.Enabled = false;

        }
        public bool Saved { get; private set; }
        public int ID { get; private set; }
        private IEhrDataAccess Db { get; set; }
        private int PatientID { get; set; }
        private bool _Active { get; set; }
        /// <summary>
        /// Returns false only when no report date is set. An edit updates the fields and
        /// deactivates only on a change of Active from true to false; a new record takes the id
        /// returned by the insert, and the Active box is not passed.
        /// </summary>
        private bool Save()
        {
            if (DateEditor.Value == null)
            {
                Methods.DisplayMsg("Please specify a Report Date.");
                return false;
            }
            if (ID > 0)
            {
                Db.UpdatePatientMedAllergy(ID, DateEditor.DateTime.Date, RXCUIEditor.DisplayText, UNIIEditor.DisplayText, NameEditor.Text, SymptomsEditor.Text);
                if (ActiveEditor.Checked != _Active & ActiveEditor.Checked == false)
                    Db.DeactivatePatientMedAllergy(ID);
            }
            else
            {
                ID = Db.InsertPatientMedAllergy(PatientID, DateEditor.DateTime.Date, RXCUIEditor.DisplayText, UNIIEditor.DisplayText, NameEditor.Text, SymptomsEditor.Text);
            }
            return true;
        }
        
        private void UNIIEditor_OnSearch(object sender, TextEventArgs e)
        {
            // Looks up by the typed text; a null result leaves both fields unchanged.
            var uniiRow = Db.SearchUnii(UNIIEditor.DisplayText);
            if (uniiRow != null)
            {
                UNIIEditor.DisplayText = uniiRow.RCode();
                NameEditor.Text = uniiRow.RDescription();
            }
        }
        private void RXCUIEditor_OnSearch(object sender, TextEventArgs e)
        {
            // Unlike the UNII search, this ignores the typed text and passes a fixed title.
            var rxcuiRow = Db.SearchMed("Medication Search");
            if (rxcuiRow != null)
            {
                RXCUIEditor.DisplayText = rxcuiRow.RString("RXCUI");
                NameEditor.Text = rxcuiRow.RName();
            }

        }
        /// <summary>
        /// ParentForm must exist, because the control closes its host form after a successful save.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                Saved = true;
                ParentForm.Close();
            }

        }
        private void CancelButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Declining the prompt leaves the record, Saved and the form as they were.
            if (Methods.GetYesNo("Are you certain you would like to delete this Allergy?", "Delete Allergy"))
            {
                Db.DeletePatientMedAllergy(ID);
                Saved = true;
                ParentForm.Close();
            }
            this.ShowDefaultCursor();
        }
    }
}
