/*
 * Shows a patient summary (age, latest height and weight, last visit and exam dates, case dates, a
 * preverbal flag and key values) and swaps in detail views on demand. A host calls Initialize,
 * which stores the data access and patient id and then loads the summary; the Loading flag keeps
 * the change handlers inert until loading ends. Edits to the two dates and the checkbox are
 * written straight to the patient's default case. Most buttons build a sub-view and place it in
 * FillPanel in place of MainPanel; the sub-view's OnComplete puts MainPanel back and disposes it.
 * The other buttons raise events or hand a form to the host instead.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Windows.Forms;
using NorroTra;
using NorroTra.Modules.EhrData;
using NorroTra.Modules.EhrPortal;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Document;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Problem;
using NorroTra.Modules.Setup;

namespace CalroRio.Modules.PatientInfo
{
    public partial class DoctorView : UserControl, IEhrInfoView
    {
        /// <summary>
        /// Kept in a field, unlike the other sub-views, which live only as locals in their click
        /// handlers.
        /// </summary>
        private PatientLogView PatientLogView;

        public DoctorView()
        {
            // Loading is set after the designer code runs, so the designer-wired handlers stay
            // silent until LoadData clears the flag.
            InitializeComponent();
            this.Loading = true;
        }

        /// <summary>
        /// Comes from the static Constants holder, so every DoctorView shares the same signed-in
        /// user.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;

        private ILocationData MyLoc => this.TheUser.Location;
        private IEhrDataAccess Db { get; set; }

        private bool Loading { get; set; }
        private int PatientID { get; set; }
        private int DoctorID => Db.DoctorID;
        /// <summary>
        /// Looked up again through the location on every read, so each use of MyPatient calls
        /// GetMyPatient with the current PatientID.
        /// </summary>
        private IPatientData MyPatient => MyLoc.GetMyPatient(PatientID);


        // ---- Events ----

        public event EventHandler<TextEventArgs> OnDisplayTitle;
        /// <summary>
        /// Raised by the Timeline button. This control shows nothing itself; the host decides what
        /// to do.
        /// </summary>
        public event EventHandler OnShowTimeline;
        /// <summary>
        /// Carries a ready-built form up to the host, either from the Documents button or passed on
        /// from Documents_LoadForm.
        /// </summary>
        public event EventHandler<FormEventArgs> OnLoadForm;
        /// <summary>
        /// Passes on the patient log view's OnEditItem with this control as the sender.
        /// </summary>
        public event EventHandler<PatientLogEventArgs> OnEditPatientLogItem;
        public event EventHandler OnShowMessages;

        // ---- Events ----

        public void Initialize(IEhrDataAccess db, int patientId)
        {
            // Db and PatientID must be set before LoadData, because MyPatient, DoctorID and every
            // query depend on them.
            this.Db = db;
            this.PatientID = patientId;

            // Nullable dates let the user clear an editor, which the DateChanged handlers save as
            // the literal "NULL".
            this.NextExamDateEditor.DateNullable = true;
            this.LastProgressReportEditor.DateNullable = true;

            this.LoadData();
        }

        private void LoadData()
        {
            // With no patient, the whole control is disabled. The early return also leaves Loading
            // true, so no change handler can write anything.
            if (this.MyPatient == null)
            {
                this.Enabled = false;
                return;
            }

            try
            {
                if (this.MyPatient.DOB.HasValue)
                {
                    // Age is left blank when the patient has no DOB.
                    this.lblAge.Text = NorroTra.Methods.GetAgeInYears((DateTime)this.MyPatient.DOB).ToString();
                }

                var lastVital = this.Db.GetLastVital(this.PatientID);
                if (lastVital != null)
                {
                    // Picks the most specific height text. For example, 5 ft and 10 in gives 5'
                    // 10", 6 ft and 0 in gives 6', and 0 in both leaves the label unchanged.
                    if (lastVital.Height_ft > 0 && lastVital.Height_in > 0)
                    {
                        this.lblHeight.Text = $"{lastVital.Height_ft}' {lastVital.Height_in}\"";
                    }
                    else if (lastVital.Height_ft > 0)
                    {
                        this.lblHeight.Text = $"{lastVital.Height_ft}'";
                    }
                    else if (lastVital.Height_in > 0)
                    {
                        this.lblHeight.Text = $"{lastVital.Height_in}\"";
                    }

                    if (lastVital.Weight > 0)
                    {
                        // A weight of 150 shows as "150 lbs"; a weight of zero or less leaves the
                        // label blank.
                        this.lblWeight.Text = lastVital.Weight + " lbs";
                    }
                }

                // Only the codes LastVisitDate and LastExamDate are used; others are ignored. A
                // value that does not parse as a date is shown as raw text.
                foreach (CodeAndValue ca in this.Db.GetVisitStatsForPatient(this.PatientID))
                {
                    if (ca.Code == "LastVisitDate")
                    {
                        if (ca.Value.IsDate())
                        {
                            this.lblLastVisitDate.Text = (Convert.ToDateTime(ca.Value)).NiceDate();
                        }
                        else
                        {
                            this.lblLastVisitDate.Text = ca.Value;
                        }
                    }
                    else if (ca.Code == "LastExamDate")
                    {
                        if (ca.Value.IsDate())
                        {
                            this.lblLastExamDate.Text = (Convert.ToDateTime(ca.Value)).NiceDate();
                        }
                        else
                        {
                            this.lblLastExamDate.Text = ca.Value;
                        }
                    }
                }

                PatientCase pc;
                using (var bp = new CydeVo.PatientBp(this.Db.DbConnStr))
                {
                    pc = bp.GetPatientCase(this.MyPatient.DefCaseID);
                }

                // Setting these dates and the checkbox can raise their change events. Because
                // Loading is still true, those handlers return without writing back.
                this.NextExamDateEditor.DateFrom = pc.NextExamDate;
                this.LastProgressReportEditor.DateFrom = pc.LastProgressReport;

                chkInfant.Checked = pc.Preverbal;

                // Cleared first, so a failed lookup leaves the box empty rather than showing text
                // from before.
                this.txtKeyValue.Text = "";
                using (var bp = new PatientBp(this.Db.DbConnStr))
                {
                    this.txtKeyValue.Text = bp.GetPatientCaseValue(this.MyPatient.DefCaseID, "KeyValues");
                }
            }
            catch (Exception ex)
            {
                // Any failure in the block is only logged. Labels already filled keep their text,
                // and the later fields stay as they were.
                Methods.LogError("PatientInfoView.Load", $"MyPatient.Identifier \r\n{ex.Message}");
            }

            // Sits outside the try, so Loading is cleared and editing is enabled even when loading
            // failed.
            this.Loading = false;
        }


        /// <summary>
        /// The title event is raised before the swap, so the host heading changes as the sub-view
        /// appears.
        /// </summary>
        private void DisplayControl(ICtrlView ctrl, string title = "")
        {
            ((Control)ctrl).Dock = DockStyle.Fill;

            // This subscription is how the sub-view returns control. CloseControl removes it
            // before disposing the view.
            ctrl.OnComplete += this.CtrlView_OnComplete;

            this.OnDisplayTitle?.Invoke(this, new TextEventArgs(title));

            // Clear removes MainPanel from FillPanel without disposing it, so CloseControl can add
            // it back.
            this.FillPanel.Controls.Clear();
            this.FillPanel.Controls.Add((Control)ctrl);
        }

        private void CtrlView_OnComplete(object sender, EventArgs e)
        {
            this.CloseControl((Control)sender);
        }

        /// <summary>
        /// Reverses DisplayControl. It restores MainPanel, unhooks the completion handler and
        /// disposes the finished sub-view, then sends an empty title to reset the host heading.
        /// </summary>
        private void CloseControl(Control ctrl)
        {
            this.FillPanel.Controls.Clear();
            this.FillPanel.Controls.Add(this.MainPanel);

            ((ICtrlView)ctrl).OnComplete -= this.CtrlView_OnComplete;

            ctrl.Dispose();

            this.OnDisplayTitle?.Invoke(this, new TextEventArgs(""));
        }

        private void Documents_LoadForm(object sender, FormEventArgs e)
        {
            this.OnLoadForm?.Invoke(this, e);
        }

        private void PatientLogView_EditItem(object sender, PatientLogEventArgs e)
        {
            this.OnEditPatientLogItem?.Invoke(this, e);
        }

        /// <summary>
        /// Saves the editor's date to the LastProgressReport field of the patient's default case as
        /// a short date string in the current culture. A cleared editor saves "NULL". Failures are
        /// logged and the editor keeps the user's value.
        /// </summary>
        private void LastProgressReportEditor_DateChanged(object sender, System.EventArgs e)
        {
            if (this.Loading)
            {
                return;
            }

            try
            {
                string dateStr;

                if (this.LastProgressReportEditor.DateFrom.HasValue)
                {
                    dateStr = this.LastProgressReportEditor.DateFrom.Value.ToShortDateString();
                }
                else
                {
                    dateStr = "NULL";
                }

                using (var bp = new PatientBp(this.Db.DbConnStr))
                {
                    bp.UpdatePatientCaseField(this.MyPatient.DefCaseID, "LastProgressReport", dateStr);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientInfoView.UpdateLastProgressReport", ex);
            }
        }

        /// <summary>
        /// Works like the progress report handler but writes the NextExamDate field.
        /// </summary>
        private void NextExamDateEditor_DateChanged(object sender, System.EventArgs e)
        {
            if (this.Loading)
            {
                return;
            }

            try
            {
                string dateStr;

                if (this.NextExamDateEditor.DateFrom.HasValue)
                {
                    dateStr = this.NextExamDateEditor.DateFrom.Value.ToShortDateString();
                }
                else
                {
                    dateStr = "NULL";
                }

                using (var bp = new PatientBp(this.Db.DbConnStr))
                {
                    bp.UpdatePatientCaseField(this.MyPatient.DefCaseID, "NextExamDate", dateStr);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientInfoView.UpdateNextExamDate", ex);
            }
        }

        private void InfantEditor_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.Loading)
            {
                return;
            }

            try
            {
                using (var bp = new PatientBp(this.Db.DbConnStr))
                {
                    // Passes the checked state as a boolean rather than a string.
                    bp.UpdatePatientCaseField(this.MyPatient.DefCaseID, "Preverbal", this.chkInfant.Checked);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientInfoView.UpdateLastProgressReport", ex);
            }
        }

        private void RemindersButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var ctrl = new RemindersView();
            ctrl.Initialize(this.Db, this.MyPatient.ID);

            this.DisplayControl(ctrl, "Reminders");

            this.ShowDefaultCursor();
        }

        private void CountDownButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var ctrl = new VisitCountdownView();
            ctrl.Initialize(this.Db, this.MyPatient.ID);

            this.DisplayControl(ctrl, "Visit Countdown");

            this.ShowDefaultCursor();
        }

        private void EditAccidentButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var ctrl = new AutoAccidentView();
            ctrl.Initialize(this.Db, this.MyPatient.ID);

            this.DisplayControl(ctrl, "Auto Accident Info");

            this.ShowDefaultCursor();
        }

        private void ViewDocumentsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            DocumentsView ctrl = new DocumentsView();
            // Unlike the other sub-views, Documents is hosted in its own form, which goes to the
            // host through OnLoadForm. Its completion goes to the form's handler, so CloseControl
            // never runs for it.
            ControlForm frm = Methods.InitializeForm(ctrl, "Documents: " + this.MyPatient.Identifier(), true, true);

            ctrl.Initialize(this.DoctorID, this.MyPatient.ID, CydeVo.DocType.All, true, false, true);
            ctrl.OnComplete += frm.Ctrl_OnComplete;

            this.OnLoadForm?.Invoke(this, new FormEventArgs(frm));

            this.ShowDefaultCursor();
        }

        private void MiscInfoButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var ctrl = new PatientSurgeryView();
            ctrl.Initialize(this.Db, this.MyPatient.ID);

            this.DisplayControl(ctrl, "Past Surgeries");

            this.ShowDefaultCursor();
        }

        private void DemButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var ctrl = new DemographicsView();
            ctrl.Initialize(this.Db, this.MyPatient.ID, true);

            this.DisplayControl(ctrl, "Patient Demographics");

            this.ShowDefaultCursor();
        }

        private void MedsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var ctrl = new PatientMedView();
            // Today's date, taken with DateTime.Now.Date, is passed along with the patient and
            // doctor ids.
            ctrl.Initialize(this.Db, this.MyPatient.ID, this.DoctorID, DateTime.Now.Date, false);

            // The view's data is loaded and its close control is shown before it is placed in
            // FillPanel.
            ctrl.LoadData(0);
            ctrl.ShowClose();

            this.DisplayControl(ctrl, "Medications");

            this.ShowDefaultCursor();
        }

        private void VitalsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            VitalsListView ctrl = new VitalsListView();

            // Here the view goes into FillPanel before Initialize runs, the reverse of the order
            // the other handlers use.
            this.DisplayControl(ctrl, "Vitals");

            ctrl.Initialize(this.Db, this.MyPatient.ID, null, true);

            this.ShowDefaultCursor();
        }

        private void MessagesButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // Raises OnShowMessages for the host and shows no sub-view of its own.
            this.OnShowMessages?.Invoke(this, EventArgs.Empty);

            this.ShowDefaultCursor();
        }

        private void FamilyHealthButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var ctrl = new FamilyHealthHistoryView();
            // Initialize receives no patient id; the patient is given to LoadData on the next line
            // instead.
            ctrl.Initialize(this.Db, true, true, false);
            ctrl.LoadData(this.MyPatient.ID, 0);

            this.DisplayControl(ctrl, "Family Health History");

            this.ShowDefaultCursor();
        }

        private void SmokingButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var ctrl = new SmokerListView();
            ctrl.Initialize(this.Db, this.MyPatient.ID);

            this.DisplayControl(ctrl, "Tobacco Use Status");

            this.ShowDefaultCursor();
        }

        private void SuppButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var ctrl = new SupplementsView();
            ctrl.Initialize(this.Db, this.DoctorID, this.MyPatient.ID, false, null);

            ctrl.LoadData(0);
            ctrl.ShowClose();

            this.DisplayControl(ctrl, "Supplements");

            this.ShowDefaultCursor();
        }

        private void PatientLogButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // A new log view replaces the one in the field on every click. Edit requests from it
            // go up to the host through PatientLogView_EditItem.
            this.PatientLogView = new PatientLogView();

            this.PatientLogView.Initialize(this.Db, this.MyPatient.ID);
            this.PatientLogView.OnEditItem += this.PatientLogView_EditItem;

            this.DisplayControl(this.PatientLogView, "Patient Log");

            this.ShowDefaultCursor();
        }

        private void CaseSummaryButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var ctrl = new CaseSummaryView();
            ctrl.Initialize(this.Db, this.MyPatient.ID);

            this.DisplayControl(ctrl, "Case Summary");

            this.ShowDefaultCursor();
        }

        private void NarrativeButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // The view comes from the current user, not from a constructor. It is cast to
            // ICtrlView for DisplayControl, and the cast throws if the view does not implement
            // that interface.
            var ctrl = TheUser.GetNarrativeListView();
            ctrl.Initialize(this.Db, this.DoctorID, this.MyPatient.ID);

            this.DisplayControl((ICtrlView)ctrl, "PI Narrative");

            this.ShowDefaultCursor();
        }

        private void ComplaintsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var ctrl = new ComplaintListView();
            ctrl.Initialize(this.Db, this.MyPatient.ID);

            this.DisplayControl(ctrl, "Complaints");

            this.ShowDefaultCursor();
        }

        private void TimelineButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            this.OnShowTimeline?.Invoke(this, EventArgs.Empty);

            this.ShowDefaultCursor();
        }

        private void InfConButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            DateTime? gfeDate = null;

            using (EhrBp bp = new EhrBp(Db.DbConnStr))
            {
                foreach (InformedConsent gfe in bp.GetInformedConsent(this.MyPatient.ID))
                {
                    // Each consent record overwrites the date, so gfeDate ends as the VisitDate of
                    // the last record returned, or null when there are none.
                    gfeDate = gfe.VisitDate;
                }
            }

            InfConView ctrl = new InfConView();
            ctrl.Initialize(this.Db, this.MyPatient.ID, gfeDate, true);

            this.DisplayControl(ctrl, "Informed Consent");

            this.ShowDefaultCursor();
        }

        private void AuditLogButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var ctrl = new AuditLogView();
            // The empty strings and the false flag go through as given; only the patient id ties
            // the log to this patient.
            ctrl.Initialize(this.Db, false, "", true, "", this.MyPatient.ID, "");

            this.DisplayControl(ctrl, "Audit Log");

            this.ShowDefaultCursor();
        }
    }
}
