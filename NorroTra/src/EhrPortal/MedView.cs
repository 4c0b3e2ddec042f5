/*
 * Edits one patient medication record inside a hosting form. Initialize must run first: it stores
 * the data access object and IDs, then either loads an existing record by ID or pre-fills a new
 * entry from an optional DataRow and reference date. Save writes the editors back as an update or
 * an insert, using the Active state captured at the end of Initialize to decide whether to
 * deactivate. The Save and Delete handlers set Saved and close the parent form, so the caller can
 * read Saved once the form is closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;


namespace NorroTra.Modules.EhrPortal
{
    public partial class MedView : UserControl
    {
        /// <summary>
        /// Builds the designer controls only; search and button handlers use Db, so Initialize must
        /// be called before the control is shown.
        /// </summary>
        public MedView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Becomes true only after a successful save or a confirmed delete; Cancel leaves it false.
        /// </summary>
        public bool Saved { get; private set; }

        /// <summary>
        /// Reflects the checkbox as currently edited, not the stored value.
        /// </summary>
        public bool Active
        {
            get { return ActiveEditor.Checked;  }
        }

        /// <summary>
        /// Zero or less means a new record; after an insert, Save replaces it with the ID returned
        /// by InsertPatientMed.
        /// </summary>
        public int ID { get; private set; }

        private IEhrDataAccess Db { get; set; }

        private int PatientID { get; set; }

        /// <summary>
        /// Checkbox state captured at the end of Initialize, compared in Save to detect the user
        /// unchecking Active.
        /// </summary>
        private bool _Active { get; set; } = false;

        private int DoctorID { get; set; }

        private PatientMed Med { get; set; }

        /// <summary>
        /// mrow and refDate are read only when id is zero or less; an existing record always comes
        /// from the database.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int doctorId, int patientId, int id, DataRow mrow = null, DateTime? refDate = null)
        {
            Db = db;
            DoctorID = doctorId;
            PatientID = patientId;
            ID = id;

            // Defaults are reset before branching so a new entry starts with empty Rx dates,
            // Active checked and Delete hidden.
            RxDateEditor.Value = null;
            RxDateEndEditor.Value = null;
            ActiveEditor.Checked = true;
            DeleteButton.Visible = false;

            if (ID > 0)
            {
                // The business object is disposed right after the single fetch; the loaded record
                // is kept in Med.
                using (EhrBp biz = new EhrBp(db.DbConnStr))
                {
                    Med = biz.GetPatientMed(ID);
                }

                DateEditor.Value = Med.ReportDate;

                if ( Med.RxDate != null )
                {
                    RxDateEditor.Value = Med.RxDate.Value;
                }
                else
                {
                    RxDateEditor.Value = null;
                }

                if (Med.RxDateEnd != null)
                {
                    RxDateEndEditor.Value = Med.RxDateEnd.Value;
                }
                else
                {
                    RxDateEndEditor.Value = null;
                }

                RXCUIEditor.DisplayText = Med.RXCUI;
                CVXEditor.DisplayText = Med.CVXcode;
                NameEditor.Text = Med.Name;
                DosageEditor.Text = Med.Dosage;
                FrequencyEditor.Text = Med.Frequency;
                FormEditor.Text = Med.Form;
                RouteEditor.Text = Med.Route;
                InstructionsEditor.Text = Med.Instructions;
                RefillsEditor.Value = Med.Refills;
                QuantityEditor.Text = Med.Quantity;
                ActiveEditor.Checked = Med.Active;
                // Delete is offered only for records that already exist.
                DeleteButton.Visible = true;
            }
            else
            {
                // The report date falls back to today with the time part removed when no reference
                // date is passed.
                if (refDate != null)
                {
                    DateEditor.Value = refDate;
                }
                else
                {
                    DateEditor.Value = DateTime.Now.Date;
                }

                this.Text = "Medication: " + db.PatientName(patientId);

                // Each column is checked before reading, so rows with different shapes fill only
                // the fields they carry.
                if (mrow != null)
                {
                    // An RXCUI column wins; otherwise a CodeSystem/Concept pair routes the concept
                    // to the RXCUI box for RXNORM or to the CVX box for CVX, and any other code
                    // system fills neither.
                    if (mrow.CheckCol("RXCUI"))
                    {
                        RXCUIEditor.DisplayText = mrow.RString("RXCUI");
                    }
                    else if (mrow.CheckCol("CodeSystem") && mrow.CheckCol("Concept"))
                    {
                        switch (mrow.RString("CodeSystem"))
                        {
                            case "RXNORM":
                                RXCUIEditor.DisplayText = mrow.RString("Concept");
                                break;

                            case "CVX":
                                CVXEditor.DisplayText = mrow.RString("Concept");
                                break;
                        }
                    }

                    // Runs after the block above, so a CVXcode column overwrites a CVX concept set
                    // there.
                    if ( mrow.CheckCol("CVXcode") )
                    {
                        CVXEditor.DisplayText = mrow.RString("CVXcode");
                    }

                    // A Name column is preferred over ConceptDescription.
                    if (mrow.CheckCol("Name"))
                    {
                        NameEditor.Text = mrow.RName();
                    }
                    else if ( mrow.CheckCol("ConceptDescription") )
                    {
                        NameEditor.Text = mrow.RString("ConceptDescription");
                    }

                    if (mrow.CheckCol("Dosage"))
                    {
                        DosageEditor.Text = mrow.RString("Dosage");
                    }

                    if (mrow.CheckCol("Route"))
                    {
                        RouteEditor.Text = mrow.RString("Route");
                    }

                    if (mrow.CheckCol("Frequency"))
                    {
                        FrequencyEditor.Text = mrow.RString("Frequency");
                    }

                    if (mrow.CheckCol("Form"))
                    {
                        FormEditor.Text = mrow.RString("Form");
                    }

                    if (mrow.CheckCol("Quantity"))
                    {
                        // Read as an integer and turned into text because the quantity editor is a
                        // text box.
                        QuantityEditor.Text = mrow.RInt("Quantity").ToString();
                    }

                    if (mrow.CheckCol("Refills"))
                    {
                        RefillsEditor.Value = mrow.RInt("Refills");
                    }

                    if (mrow.CheckCol("Instructions"))
                    {
                        InstructionsEditor.Text = mrow.RString("Instructions");
                    }
                }
            }

            _Active = ActiveEditor.Checked;

            // An existing inactive record gets its checkbox disabled, so it cannot be reactivated
            // from this view and Save sees no change.
            if ( ID > 0 & !_Active )
            {
                ActiveEditor.Enabled = false;
            }
        }

        /// <summary>
        /// Returns false, keeping the form open, when the report date is empty or the database call
        /// throws; the exception is only logged.
        /// </summary>
        private bool Save()
        {
            if (DateEditor.Value == null)
            {
                Methods.DisplayMsg("Please specify a Report Date.", "", false);
                return false;
            }

            DateTime? rxDate = null;
            DateTime? rxDateEnd = null;

            // Both Rx dates are optional; the time part is stripped from any that are set.
            if (RxDateEditor.Value != null)
            {
                rxDate = RxDateEditor.DateTime.Date;
            }

            if (RxDateEndEditor.Value != null)
            {
                rxDateEnd = RxDateEndEditor.DateTime.Date;
            }

            try
            {
                if (ID > 0)
                {
                    Db.UpdatePatientMed(ID, DateEditor.DateTime.Date, RXCUIEditor.DisplayText, CVXEditor.DisplayText, NameEditor.Text,
                                        rxDate, rxDateEnd, FormEditor.Text,
                                        QuantityEditor.Text, DosageEditor.Text, FrequencyEditor.Text, RouteEditor.Text,
                                        Convert.ToInt32(RefillsEditor.Value), InstructionsEditor.Text);

                    // Only a change from active to inactive calls DeactivatePatientMed; for
                    // example, a record loaded as active and then unchecked is deactivated after
                    // the update.
                    if (ActiveEditor.Checked != _Active)
                    {
                        if (!ActiveEditor.Checked)
                        {
                            Db.DeactivatePatientMed(ID);
                        }
                    }
                }
                else
                {
                    // The stored ID makes any later Save on this control an update instead of a
                    // second insert.
                    ID = Db.InsertPatientMed(PatientID, DateEditor.DateTime.Date, RXCUIEditor.DisplayText, CVXEditor.DisplayText, NameEditor.Text,
                                            rxDate, rxDateEnd, ActiveEditor.Checked, FormEditor.Text,
                                            QuantityEditor.Text, DosageEditor.Text, FrequencyEditor.Text, RouteEditor.Text,
                                            Convert.ToInt32(RefillsEditor.Value), InstructionsEditor.Text);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MedView.Save", ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// When the RXCUI box is empty the medication name is used as the search text. A chosen row
        /// sets the RXCUI and name and clears the CVX box, so only one code is kept; a null row
        /// leaves the fields unchanged.
        /// </summary>
        private void RXCUIEditor_OnSearch(object sender, TextEventArgs e)
        {
            Extensions.ShowWaitCursor(this);

            string s = RXCUIEditor.DisplayText;

            if (s.Length == 0) s = NameEditor.Text;

            DataRow row = Db.SearchMed("Medication Search", "", s, null);

            if ( row != null )
            {
                RXCUIEditor.DisplayText = row.RString("RXCUI");
                CVXEditor.DisplayText = "";
                NameEditor.Text = row.RName();
            }

            Extensions.ShowDefaultCursor(this);
        }

        /// <summary>
        /// A chosen vaccine sets the CVX code and clears RXCUI; the name is filled only if the user
        /// has not typed one.
        /// </summary>
        private void CVXEditor_OnSearch(object sender, TextEventArgs e)
        {
            Extensions.ShowWaitCursor(this);

            DataRow row = Db.SearchVaccine();

            if ( row != null )
            {
                CVXEditor.DisplayText = row.RString("CVXcode");
                RXCUIEditor.DisplayText = "";

                if (NameEditor.Text.Length == 0)
                {
                    NameEditor.Text = row.RName();
                }
            }

            Extensions.ShowDefaultCursor(this);
        }

        /// <summary>
        /// Medications are marked documented for the patient, report date and doctor only after
        /// Save succeeds; on failure the form stays open for correction.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            Extensions.ShowWaitCursor(this);

            if (Save())
            {
                Db.MedicationsDocumented(PatientID, DateEditor.DateTime.Date, DoctorID);

                Saved = true;

                this.ParentForm.Close();
            }

            Extensions.ShowDefaultCursor(this);

        }

        /// <summary>
        /// Closes without writing anything, so Saved keeps its previous value.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        /// <summary>
        /// The record is deleted only after the user confirms, and Saved is set so the caller knows
        /// the data changed.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            Extensions.ShowWaitCursor(this);

            if ( Methods.GetYesNo("Are you certain you would like to delete this Medication?", "Delete Medication", false) )
            {
                Db.DeletePatientMed(ID);

                Saved = true;

                this.ParentForm.Close();
            }

            Extensions.ShowDefaultCursor(this);
        }
    }
}
