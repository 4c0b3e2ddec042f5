/*
 * Edits a single patient authorization record inside a host form. One Initialize overload prepares
 * a blank entry from insurance and case ids, and the other fills the controls from an existing
 * PatientAuth. GetValue builds a new PatientAuth from the controls plus the ids and hidden fields
 * held in properties. Each action button sets the Save and Delete flags and hides the parent form
 * rather than closing it, so the flags and GetValue can still be read afterward.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientAuthView : UserControl
    {
        public PatientAuthView()
        {
            InitializeComponent();
        }

        #region "Properties"

        int PatientCaseID { get; set; }

        int PatientInsID { get; set; }

        int ID { get; set; }

        /// <summary>
        /// Used, Status and Description have no control. Initialize copies them from the loaded
        /// record, and GetValue passes them back unchanged.
        /// </summary>
        int Used { get; set; }

        string Status { get; set; }

        string Description { get; set; }

        /// <summary>
        /// Save sets only Save, Delete sets only Delete, and Cancel clears both, so at most one
        /// flag is true after a button press.
        /// </summary>
        public bool Delete { get; set; }

        public bool Save { get; set; }
        #endregion

        #region "Methods"
        /// <summary>
        /// For a blank entry, ID is not assigned and the authorization date defaults to today. The
        /// start and expiration dates are cleared, and the option set is put on "E", shown as
        /// Visits.
        /// </summary>
        public void Initialize(int patientInsId, int patientCaseId)
        {
            //setup from the view
            PatientInsID = patientInsId;
            PatientCaseID = patientCaseId;
            AuthDateEditor.DateFrom = DateTime.Now.Date;
            optDorE.Value = "E";
            StartDateEditor.DateFrom = null;
            ExpDateEditor.DateFrom = null;
            DeleteButton.Visible = false;

        }

        public void Initialize(PatientAuth auth)
        {
            //setup from the patientauth object
            ID = auth.ID;
            PatientCaseID = auth.PatientCaseID;
            PatientInsID = auth.PatientInsID;
            AuthDateEditor.DateFrom = auth.AuthDate;
            txtSpokeTo.Text = auth.SpokeTo;
            txtAuthNo.Text = auth.AuthNo;
            chkDc.Checked = auth.DC;
            chkPt.Checked = auth.PT;
            numUnits.Value = auth.Units;
            optDorE.Value = auth.DaysOrEpisodes;
            StartDateEditor.DateFrom = auth.StartDate;
            ExpDateEditor.DateFrom = auth.ExpDate;
            txtReferringMd.Text = auth.ReferringMDName;
            txtRefNo.Text = auth.ReferringMDNum;
            txtNotes.Text = auth.Notes;

            // A record with ID 0 or less is treated as new, so Delete stays hidden.
            DeleteButton.Visible = ID > 0;  // hide delete for new ones

            Used = auth.Used;
            Status = auth.Status;
            Description = auth.Description;

        }

        /// <summary>
        /// Reads AuthDateEditor.DateFrom.Value, so the authorization date must be set; that editor
        /// is configured as non-nullable. An empty units box becomes 0, and an empty option falls
        /// back to "E", matching the blank default.
        /// </summary>
        public PatientAuth GetValue()
        {
            return new PatientAuth()
            {
                ID = ID,
                PatientCaseID = PatientCaseID,
                PatientInsID = PatientInsID,
                AuthDate = AuthDateEditor.DateFrom.Value,
                SpokeTo = txtSpokeTo.Text,
                AuthNo = txtAuthNo.Text,
                DC = chkDc.Checked,
                PT = chkPt.Checked,
                Units = numUnits.Value == null || numUnits.Value.IsDbNull() ? 0 : (int)numUnits.Value,
                DaysOrEpisodes = optDorE.Value == null ? "E" : optDorE.Value.ToString(),
                StartDate = StartDateEditor.DateFrom,
                ExpDate = ExpDateEditor.DateFrom,
                ReferringMDName = txtReferringMd.Text,
                ReferringMDNum = txtRefNo.Text,
                Notes = txtNotes.Text,

                Used = Used,
                Status = Status,
                Description = Description

            };
        }
        #endregion

        #region "Events"
        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Save = true;
            Delete = false;
            // Hiding keeps the control alive so its values can be read back.
            this.ParentForm.Hide();
            this.ShowDefaultCursor();
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Save = false;
            Delete = false;
            this.ParentForm.Hide();
            this.ShowDefaultCursor();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Delete = true;
            Save = false;

            this.ParentForm.Hide();
            this.ShowDefaultCursor();

        }

        private void EoyButton_Click(object sender, EventArgs e)
        {
            // Sets the expiration to the last day of the current year and leaves the start date
            // unchanged.
            ExpDateEditor.DateFrom = DateTime.Now.GetLastDayOfYear();
        }

        #endregion
    }
}
