/*
 * Edits one PatientAuth record inside a user control. Initialize copies a record's values into the
 * editors and keeps its three keys in properties, because no editor shows them. GetValue builds a
 * new PatientAuth from those keys, the current editor values and the logged-in user. The Save,
 * Cancel and Delete buttons only raise events, so the host decides what each one does. If GetValue
 * runs before Initialize, the keys it copies are still 0.
 */
using System;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Insurance
{
    public partial class PatientAuthView : UserControl
    {
        public PatientAuthView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the view with an existing authorization.
        /// </summary>
        public void Initialize(PatientAuth auth)
        {
            ID = auth.ID;
            PatientCaseID = auth.PatientCaseID;
            PatientInsID = auth.PatientInsID;

            // The stored date is used if there is one. A new record (ID 0) defaults to today's
            // date with no time part. An existing record with no date shows an empty editor.
            if (auth.AuthDate.HasValue)
            {
                datAuthDate.Value = auth.AuthDate;
            }
            else if (ID == 0)
            {
                datAuthDate.Value = DateTime.Now.Date;
            }
            else
            {
                datAuthDate.Value = null;
            }

            txtSpokeTo.Text = auth.SpokeTo;
            txtAuthNo.Text = auth.AuthNo;
            chkDc.Checked = auth.DC;
            chkPt.Checked = auth.PT;
            numUnits.Value = auth.Units;
            optDorE.Value = auth.DaysOrEpisodes;

            // Both date editors are set to null when there is no value, so a date from an earlier
            // Initialize call is not left showing.
            if (auth.StartDate.HasValue)
            {
                StartDateEditor.Value = auth.StartDate;
            }
            else
            {
                StartDateEditor.Value = null;
            }

            if (auth.ExpDate.HasValue)
            {
                ExpDateEditor.Value = auth.ExpDate;
            }
            else
            {
                ExpDateEditor.Value = null;
            }

            txtReferringMd.Text = auth.ReferringMDName;
            txtRefNo.Text = auth.ReferringMDNum;
            txtNotes.Text = auth.Notes;
            // Delete is shown only for a saved record (ID above 0), so a new record with ID 0
            // hides it.
            DeleteButton.Visible = ID > 0;
        }

        /// <summary>
        /// Fires when save button is clicked.
        /// </summary>
        public event EventHandler OnSave;

        /// <summary>
        /// Fires when cancel button is clicked.
        /// </summary>
        public event EventHandler OnCancel;

        /// <summary>
        /// Fires when delete button is clicked.
        /// </summary>
        public event EventHandler OnDelete;

        /// <summary>
        /// Gets the patient case id.
        /// </summary>
        public int PatientCaseID { get; private set; }

        /// <summary>
        /// Gets the patient insurance id.
        /// </summary>
        public int PatientInsID { get; private set; }

        /// <summary>
        /// Gets the ID of the patient authorization being edited.
        /// </summary>
        public int ID { get; private set; }

        private IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        /// <summary>
        /// Gets the patient authorization with the current values.
        /// </summary>
        public PatientAuth GetValue()
        {
            PatientAuth auth = new PatientAuth
            {
                ID = this.ID,
                PatientCaseID = this.PatientCaseID,
                PatientInsID = this.PatientInsID
            };

            // An empty date editor leaves AuthDate unassigned rather than setting a date.
            if (datAuthDate.Value != null)
            {
                auth.AuthDate = datAuthDate.DateTime;
            }

            // The user is always the current login, not the user stored on the record that was
            // loaded.
            auth.User = this.TheUser.UserLogin;
            auth.SpokeTo = txtSpokeTo.Text;
            auth.AuthNo = txtAuthNo.Text;
            auth.DC = chkDc.Checked;
            auth.PT = chkPt.Checked;

            // An empty units editor, either null or a database null, is saved as 0. Otherwise the
            // value is cast to int, and the editor limits it to 0 through 999.
            if (numUnits.Value == null || numUnits.Value.IsDbNull())
            {
                auth.Units = 0;
            }
            else
            {
                auth.Units = (int)numUnits.Value;
            }

            // With no option chosen the code falls back to "E", the data value of the Visits item.
            // When an option is chosen its data value, "D" or "E", is stored.
            if (optDorE.Value == null)
            {
                auth.DaysOrEpisodes = "E";
            }
            else
            {
                auth.DaysOrEpisodes = optDorE.Value.ToString();
            }

            if (StartDateEditor.Value != null)
            {
                auth.StartDate = StartDateEditor.DateTime;
            }

            if (ExpDateEditor.Value != null)
            {
                auth.ExpDate = ExpDateEditor.DateTime;
            }

            auth.ReferringMDName = txtReferringMd.Text;
            auth.ReferringMDNum = txtRefNo.Text;
            auth.Notes = txtNotes.Text;
            return auth;
        }

        /// <summary>
        /// Sets the expiration to the last day of the start date's year, or of the current year
        /// when no start date is entered.
        /// </summary>
        private void EoyButton_Click(object sender, EventArgs e)
        {
            if (StartDateEditor.Value != null)
            {
                ExpDateEditor.DateTime = StartDateEditor.DateTime.GetLastDayOfYear();
            }
            else
            {
                ExpDateEditor.DateTime = DateTime.Now.GetLastDayOfYear();
            }
        }

        /// <summary>
        /// The handlers run synchronously, so the wait cursor stays until they return.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnSave?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Cancel changes no cursor because it only hands control back to the host.
            OnCancel?.Invoke(this, EventArgs.Empty);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnDelete?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }
    }
}
