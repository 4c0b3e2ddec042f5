/*
 * A user control that shows one patient's status and statement options and writes each edit
 * straight back to that patient's record. Initialize fills the status list and every editor while
 * the Loading flag is set. The checkbox and date handlers return early while Loading is true, so
 * values set during loading are not written back. After loading, each handler pushes its single
 * change through the patient object's update methods, and the PIN and statement-message buttons do
 * so through modal dialogs. Initialize must run before any handler, since every lookup of the
 * patient uses the PatientID it stores.
 */
using Infragistics.Win;
using CydeVo;
using ZendeTor;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientStatusView : UserControl
    {
        public PatientStatusView()
        {
            InitializeComponent();
        }

        #region Properties

        private IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        private ILocationData MyLoc
        {
            get
            {
                return TheUser.Location;
            }
        }

        private bool Loading
        {
            get;
            set;
        }

        private int PatientID
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing is cached: each access looks the patient up again through the location by
        /// PatientID, so before Initialize the lookup uses the default ID of 0.
        /// </summary>
        private IPatientData PatientData
        {
            get
            {
                return TheUser.Location.GetMyPatient(PatientID);
            }
        }

        #endregion

        #region Methods

        public void Initialize(int patientId)
        {
            PatientID = patientId;
            // Must be set before the editors are assigned, because setting Checked or DateFrom
            // raises the change events, and without the flag those handlers would write the loaded
            // values back.
            Loading = true;
            this.PatientStatusEditor.DataSource = this.MyLoc.GetPatientStatusList();
            this.PatientStatusEditor.ValueMember = "ID";
            this.PatientStatusEditor.DisplayMember = "Description";
            this.PatientStatusEditor.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            this.PatientStatusEditor.DisplayLayout.Bands[0].ColHeadersVisible = false;
            this.ActiveEditor.Checked = PatientData.Active;
            this.PatientStatusEditor.Value = PatientData.PatientStatusID;
            this.CollectionsEditor.Checked = PatientData.Collections;
            this.CollectionsDateEditor.DateFrom = PatientData.CollectionsDate;
            this.PatientPinEditor.Text = PatientData.PIN;
            this.SendStmtEditor.Checked = PatientData.SendStmt;
            this.PaperStmtEditor.Checked = PatientData.PaperStmt;
            this.EStmtEditor.Checked = PatientData.EStmt;
            this.AutoPayEditor.Checked = PatientData.AutoPay;
            // The status combo is editable only while the patient is inactive;
            // ActiveEditor_CheckedChanged applies the same rule when the box is toggled.
            this.PatientStatusEditor.Enabled = !this.ActiveEditor.Checked;
            this.CollectionsDateEditor.Enabled = this.CollectionsEditor.Checked;
            this.PatientPinEditor.Enabled = false;
            this.CheckStmtMsg();
            // With no email or a refused email, the portal option is forced off. A stored EStmt of
            // true is cleared in the record here, which is a real write even during loading, and
            // the checkbox is then unchecked and disabled.
            if (PatientData.Email.Length == 0 || PatientData.EmailRefused == true)
            {
                if (this.PatientData.EStmt == true)
                {
                    this.PatientData.UpdateField("EStmt", false);
                }
                this.EStmtEditor.Checked = false;
                this.EStmtEditor.Enabled = false;
            }
            StatementPanel.Visible = !MyLoc.Shiitake;
            // Cleared last, so edits made by the user from now on are saved.
            Loading = false;
        }
        #endregion

        #region Events

        private void ActiveEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading == true)
            {
                return;
            }
            this.PatientStatusEditor.Enabled = !this.ActiveEditor.Checked;
            PatientData.UpdateField("Active", this.ActiveEditor.Checked);
        }

        private void PatientStatusEditor_AfterCloseUp(object sender, System.EventArgs e)
        {
            UpdatePatientStatus();
        }

        private void PatientStatusEditor_Leave(object sender, EventArgs e)
        {
            UpdatePatientStatus();
        }

        /// <summary>
        /// Runs on both close-up and leave, so one selection can reach UpdateField twice. The stats
        /// update is queued on the thread pool, without being awaited, only when UpdateField
        /// returns true.
        /// </summary>
        private void UpdatePatientStatus()
        {
            if (PatientData.UpdateField("PatientStatusID", PatientStatusEditor.Value))
            {
                Task.Run(() => this.TheUser.QueuePatientStatsUpdate(this.TheUser.Location.ID, PatientID));
            }
        }


        private void CollectionsEditor_CheckedChanged(object sender, System.EventArgs e)
        {
            if (Loading == true)
            {
                return;
            }
            this.CollectionsDateEditor.Enabled = this.CollectionsEditor.Checked;
            PatientData.UpdateField("Collections", this.CollectionsEditor.Checked);
        }

        private void CollectionsDateEditor_DateChanged(object sender, EventArgs e)
        {
            if (Loading == true)
            {
                return;
            }
            PatientData.UpdateDateField("CollectionsDate", this.CollectionsDateEditor.DateFrom);
        }

        /// <summary>
        /// The PIN text box stays disabled, so this dialog is the only way to change the PIN. The
        /// record and the box are updated only when the dialog reports Saved.
        /// </summary>
        private void UpdatePinButton_Click(object sender, EventArgs e)
        {
            using (ControlForm controlForm = new ControlForm())
            {
                using (Utilities.UpdatePwdView view = new Utilities.UpdatePwdView())
                {
                    Methods.InitializeForm(controlForm, view, "Update Patient PIN");
                    view.Initialize(PatientData.PIN, "");
                    controlForm.StartPosition = FormStartPosition.CenterParent;
                    controlForm.ShowDialog();
                    if (view.Saved == true)
                    {
                        PatientData.UpdateField("PIN", view.Value);
                        this.PatientPinEditor.Text = view.Value;
                    }
                }
            }
        }

        private void SendStmtEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading == true)
            {
                return;
            }
            PatientData.UpdateField("SendStmt", this.SendStmtEditor.Checked);
        }


        private void AutoPayEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading == true)
            {
                return;
            }
            // Turning auto pay on with no payment profiles asks for confirmation. On No, the box
            // is unchecked with Loading raised, so the event this raises returns at once, and
            // nothing is saved.
            if (AutoPayEditor.Checked == true && PatientData.PaymentProfileCount == 0)
            {
                if (Methods.GetYesNo("Presently the patient has no active credit cards on file.  Do you want to continue?", "Auto Pay Statement Balance", false) == false)
                {
                    Loading = true;
                    this.AutoPayEditor.Checked = false;
                    Loading = false;
                    return;
                }
            }
            PatientData.UpdateAutoPay(this.AutoPayEditor.Checked);
        }


        private void PaperStmtEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading == true)
            {
                return;
            }
            // The field name comes from the control's Tag, set in the designer, so changing the
            // Tag changes which field is written.
            PatientData.UpdateField(this.PaperStmtEditor.Tag.ToString(), this.PaperStmtEditor.Checked);
        }


        private void EStmtEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading == true)
            {
                return;
            }
            PatientData.UpdateField(this.EStmtEditor.Tag.ToString(), this.EStmtEditor.Checked);
        }


        /// <summary>
        /// The sticky-note image marks the button only when a statement message exists. This runs
        /// at load and again after each save.
        /// </summary>
        private void CheckStmtMsg()
        {
            this.StmtMsgButton.Appearance.Image = PatientData.StmtMsg.Length > 0 ? Properties.Resources.sticky_note_yellow : null;
        }

        private void StmtMsgButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (ControlForm controlForm = new ControlForm())
                {
                    using (Notes.NotesView view = new Notes.NotesView())
                    {
                        Methods.InitializeForm(controlForm, view, $"Statement Message for {PatientData.Name}");
                        using (Notes.NotesPresenter presenter = new Notes.NotesPresenter(view, new Model.MicroNotesParm("StmtNotes")))
                        {
                            presenter.LoadData("", PatientData.StmtMsg, false, 3000);
                            controlForm.ShowDialog();
                            if (presenter.NoteSaved == true)
                            {
                                // The message is stored through the property setter, not
                                // UpdateField. Any exception from the dialog is logged here and
                                // not rethrown.
                                this.PatientData.StmtMsg = presenter.GetValue();
                                CheckStmtMsg();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientStatusView.StmtMsg", ex);
            }
        }

        #endregion
    }
}
