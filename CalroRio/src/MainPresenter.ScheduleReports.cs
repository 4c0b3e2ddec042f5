/*
 * Handles guest booking, tool windows, view refreshes and schedule reports for the main presenter.
 * Guest entries become patients when they have no ID, and each saved guest then gets one or more
 * appointments. Window methods search the open controls with GetControls for a matching view and
 * bring its form forward with SlickLoadForm; if none is found, they build a view, wrap it with
 * Methods.InitializeForm and load the new form. Report methods fetch a model through ReportBp and
 * stop with a message when it is empty; otherwise they set report parameters and subreport data
 * sources, call CreateDocument and show the result in the user's report view. The encounter-form
 * path keeps EncFormPresenter and EncBgw across calls, so a busy worker blocks a new run and an
 * old presenter is disposed before a new one replaces it.
 */
using DevExpress.XtraReports.UI;
using CydeVo;
using CydeVo.Model;
using CydeVo.Service;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.Appointment;
using NorroTra.Modules.CarrierInfo;
using NorroTra.Modules.Common;
using NorroTra.Modules.Insurance;
using NorroTra.Modules.Reports;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.TreatmentPlan;
using NorroTra.Modules.EhrVisit;
using ZalmeTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CalroRio
{
    public partial class MainPresenter : IMainPresenter
    {
        #region Methods
        /// <summary>
        /// Creates a patient for each guest whose ID is 0, or updates referral data on existing
        /// guests, then books one confirmed appointment per guest using the given appointment's
        /// date, start time, doctor and visit code. Returns pairs of patient ID and new appointment
        /// ID. A guest whose creation fails is skipped with a message, and an insert that returns 0
        /// or less adds no pair. An exception ends the loop and returns the pairs gathered so far:
        /// with three guests and an error on the second, one pair comes back.
        /// </summary>
        public List<IdAndInt> AddGuests(List<Guest> Guests, Appointment Appt, bool Checkin)
        {
            List<IdAndInt> items = new List<IdAndInt>();
            try
            {
                foreach (Guest g in Guests)
                {
                    // An ID of 0 marks a guest not yet saved as a patient.
                    if (g.ID == 0)
                    {
                        using (SettingsBp setbp = new SettingsBp(TheUser.ConnectionString))
                        {
                            // An empty or already used account number is replaced with the next
                            // one from settings. If GetNextAcctNo returns null, the guest keeps
                            // its old value.
                            if (g.AcctNo.Length == 0 || setbp.AcctNoExists(g.AcctNo))
                            {
                                IdAndDesc retVal = setbp.GetNextAcctNo();
                                if (retVal != null)
                                    g.AcctNo = retVal.Description;
                            }
                        }

                        Success suc = Methods.CreatePatient(g.AcctNo, g.FirstName, g.MI, g.LastName, g.RefSourceID, "", "", g.ReferringPatID, g.CaseTypeID);
                        if (!suc.Value)
                        {
                            Methods.DisplayMsg("Create Guest Failed", suc.Reason, false);
                            // continue leaves g.ID at 0, so the booking step below skips this
                            // guest.
                            continue;
                        }
                        // Guest must be a class, since a member is assigned on the foreach
                        // variable, so the new ID is also visible in the caller's list.
                        g.ID = suc.ID;
                        using (PatientBp pBp = new PatientBp(TheUser.ConnectionString))
                        {
                            // New guest patients are written as inactive with PatientStatusID 6,
                            // using two separate field updates.
                            pBp.UpdatePatientField(MyLoc.ID, g.ID, "Active", false);
                            pBp.UpdatePatientField(MyLoc.ID, g.ID, "PatientStatusID", 6);
                        }
                    }
                    else
                    {
                        // Referral source and referring patient are written only when a positive
                        // ID is supplied, so 0 leaves the stored values untouched.
                        if (g.RefSourceID > 0)
                        {
                            using (PatientBp patientBp = new PatientBp(TheUser.ConnectionString))
                                patientBp.UpdatePatientRefSource(g.ID, g.RefSourceID);
                        }

                        if (g.ReferringPatID > 0)
                        {
                            using (PatientBp patientBp = new PatientBp(TheUser.ConnectionString))
                                patientBp.UpdatePatientReferringPatID(g.ID, g.ReferringPatID);
                        }
                    }

                    // Only guests with a positive ID reach booking, which excludes guests whose
                    // creation failed.
                    if (g.ID > 0)
                    {
                        // Passes 0 as the fourth argument and empty strings for the four text
                        // arguments; the status is always Confirmed.
                        int apptId = MySched.InsertAppt(g.ID, Appt.ApptDate, Appt.StartTime, 0, Appt.DoctorID, Appt.VisitCodeID, ApptStatusCode.Confirmed, "", "", "", "");

                        if (apptId > 0)
                        {
                            items.Add(new IdAndInt(g.ID, apptId));
                            // Check-in runs right after each successful insert, and only when the
                            // caller asked for it.
                            if (Checkin)
                                PfCheckin(apptId);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are shown to the user instead of rethrown, so callers always get a list,
                // possibly empty.
                Methods.DisplayEx("MainPresenter.AddGuests", e.Message, false);
            }

            return items;
        }
        /// <summary>
        /// Uses the same guest creation and referral updates as the other overload, but books the
        /// whole Appts list for each guest through ApptBp.InsertAppointments. Bookings go to the
        /// location's default facility under the current user's login. Each returned item becomes
        /// one pair, so two guests and three slots yield up to six pairs. This overload has no
        /// check-in step.
        /// </summary>
        public List<IdAndInt> AddGuests(List<Guest> Guests, List<ApptMin> Appts)
        {
            List<IdAndInt> items = new List<IdAndInt>();
            try
            {
                foreach (Guest g in Guests)
                {
                    if (g.ID == 0)
                    {
                        using (SettingsBp setbp = new SettingsBp(TheUser.ConnectionString))
                        {
                            if (g.AcctNo.Length == 0 || setbp.AcctNoExists(g.AcctNo))
                            {
                                IdAndDesc retVal = setbp.GetNextAcctNo();
                                if (retVal != null)
                                    g.AcctNo = retVal.Description;
                            }
                        }

                        Success suc = Methods.CreatePatient(g.AcctNo, g.FirstName, g.MI, g.LastName, g.RefSourceID, "", "", g.ReferringPatID, g.CaseTypeID);
                        if (!suc.Value)
                        {
                            Methods.DisplayMsg("Create Guest Failed", suc.Reason, false);
                            continue;
                        }
                        g.ID = suc.ID;
                        using (PatientBp pBp = new PatientBp(TheUser.ConnectionString))
                        {
                            pBp.UpdatePatientField(MyLoc.ID, g.ID, "Active", false);
                            pBp.UpdatePatientField(MyLoc.ID, g.ID, "PatientStatusID", 6);
                        }
                    }
                    else
                    {
                        if (g.RefSourceID > 0)
                        {
                            using (PatientBp patientBp = new PatientBp(TheUser.ConnectionString))
                                patientBp.UpdatePatientRefSource(g.ID, g.RefSourceID);
                        }

                        if (g.ReferringPatID > 0)
                        {
                            using (PatientBp patientBp = new PatientBp(TheUser.ConnectionString))
                                patientBp.UpdatePatientReferringPatID(g.ID, g.ReferringPatID);
                        }
                    }

                    if (g.ID > 0)
                    {
                        using (ApptBp apptbp = new ApptBp(TheUser.ConnectionString))
                        {
                            // InsertAppointments is called once per guest with the full list, and
                            // its result is enumerated while the ApptBp is still open.
                            foreach (IdAndDate item in apptbp.InsertAppointments(g.ID, MyLoc.GetDefaultFacilityID(), Appts, "", TheUser.UserLogin))
                                items.Add(new IdAndInt(g.ID, item.ID));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Methods.DisplayEx("MainPresenter.AddGuests", e.Message, false);
            }

            return items;
        }
        /// <summary>
        /// Opens a new walk-in window on every call without looking for an existing one.
        /// Walkin_Save is attached before the form is loaded.
        /// </summary>
        public void PfWalkIn(int PatientID, string VisitCode, string Doctor)
        {
            WalkinView v = new WalkinView();
            ControlForm frm = Methods.InitializeForm(v, "Walk-In Appointment: " + GetPatientName(PatientID), true, true);
            v.Initialize(PatientID, VisitCode, Doctor, "");
            v.OnSave += new EventHandler(Walkin_Save);
            SlickLoadForm(frm);
        }
        /// <summary>
        /// Works in two stages. First it loads the weight log and creates the document; a failure
        /// there shows the error, clears the status and returns. Then it displays the report; a
        /// failure there is only logged, and the status is cleared afterward either way.
        /// </summary>
        public void PfWLReport(int PatientID)
        {
            SetStatus("Retrieving Weight Loss data...");

            WeightLogReport rpt = new WeightLogReport();
            try
            {
                rpt.DataSource = Methods.GetWeightLog(PatientID);
                rpt.CreateDocument();
            }
            catch (Exception e)
            {
                DisplayEx("WLReport.SetData", e.Message);
                SetStatus("");
                return;
            }

            try
            {
                IReportView v = TheUser.GetReportView();
                ControlForm frm = Methods.InitializeForm((Control)v, "Weight Loss Progress Report", true, true);
                // The report view receives the patient ID and today's date along with the title
                // and message text.
                v.Initialize(rpt, PatientID, "Weight Loss Progress Report", "Your report is attached", "", true, DateTime.Now.Date);

                SetStatus("Displaying Weight Loss Progress Report...");
                SlickLoadForm(frm);
            }
            catch (Exception e)
            {
                Methods.LogError("WLReport.Display", e);
            }

            SetStatus("");
        }
        /// <summary>
        /// Brings forward an open goal window for the same patient case if one exists. Otherwise it
        /// loads the case's saved goals and opens a stand-alone GoalImportView with three sets:
        /// goals from findings, the saved goals, and other goals derived from the saved ones.
        /// </summary>
        public void EditGoals(int PatientCaseID)
        {
            foreach (GoalImportView v in this.GetControls<GoalImportView>())
            {
                if (v.PatientCaseID == PatientCaseID)
                {
                    SlickLoadForm(v.ParentForm);
                    return;
                }
            }

            using (TpBp tpbp = new TpBp(TheUser.ConnectionString))
            {
                List<PatientCaseGoal> goals = tpbp.GetPatientCaseGoals(PatientCaseID);
                GoalImportView v = new GoalImportView() { PatientCaseID = PatientCaseID, IsStandAlone = true };
                ControlForm frm = Methods.InitializeForm(v, PatientFormTitle("Goals", MyLoc.GetPatientID(PatientCaseID)), true, true);
                // Goals from findings use today's date. The extra flag is set for IsZendaDex users
                // or when the facility has the HSMS setting.
                v.LoadData(tpbp.GetGoalsFromFindings(PatientCaseID, DateTime.Now.Date, TheUser.IsZendaDex || MyLoc.CheckFacilitySetting("HSMS")), goals, VisitHelpers.GetOtherGoals(GetEhrDataAccess(), goals), true);
                SlickLoadForm(frm);
            }
        }
        /// <summary>
        /// Queues stats for the patient at the current facility and blocks until the task finishes
        /// by reading Result. Returns the service's answer, or false after logging if anything
        /// throws. An exception inside the task surfaces from Result as an AggregateException and
        /// is caught here.
        /// </summary>
        public bool QueuePatientStats(int PatientID)
        {
            try
            {
                using (QueueService svc = new QueueService(TheUser.ConnectionString))
                    return Task.Run(() => svc.QueuePatientStats(MyLoc.FacilityID, PatientID)).Result;
            }
            catch (Exception ex)
            {
                Methods.LogError("QueuePatientStats", ex);
            }
            return false;
        }
        /// <summary>
        /// Pushes a ledger refresh to every open view of this patient: the patient window, the
        /// ledger window, and each payment register view with a matching PatientID. Errors are
        /// logged, not shown.
        /// </summary>
        public void RefreshPatientLedger(int PatientID)
        {
            try
            {
                IPatientView pform = GetPatientInfo(PatientID);
                // The patient window's ledger tab is refreshed only if the window is open and the
                // tab was already loaded.
                if (pform != null && pform.LedgerLoaded)
                    pform.RefreshLedger();

                // GetLedgerView can give null when no ledger window is open, hence the
                // null-conditional call.
                ILedgerView lv = GetLedgerView(PatientID);
                lv?.RefreshLedger();

                foreach (IPmtRegView v in this.GetControls<IPmtRegView>())
                {
                    if (v.PatientID == PatientID)
                        v.LoadCredits();
                }
            }
            catch (Exception e)
            {
                Methods.LogError("MainPresenter.RefreshPatientLedger", e);
            }
        }
        /// <summary>
        /// Refreshes the ledger in every open carrier view with this ID, so duplicate windows for
        /// one carrier all update.
        /// </summary>
        public void RefreshCarrierLedger(int CarrierID)
        {
            try
            {
                foreach (CarrierView v in this.GetControls<CarrierView>())
                {
                    if (v.CarrierID == CarrierID)
                        v.RefreshLedger();
                }
            }
            catch (Exception e)
            {
                Methods.LogError("MainPresenter.RefreshCarrierLedger", e);
            }
        }
        /// <summary>
        /// Returns the first open, undisposed multi-appointment schedule view for the patient, or
        /// null if there is none.
        /// </summary>
        private SchedMultiView GetSchedMultiView(int patientId)
        {
            foreach (SchedMultiView sv in this.GetControls<SchedMultiView>())
            {
                if (sv != null && !sv.IsDisposed && sv.PatientID == patientId)
                    return sv;
            }

            return null;
        }
        /// <summary>
        /// Reloads the other-appointments list in that view when one is open; otherwise does
        /// nothing.
        /// </summary>
        private void RefreshSchedMulti(int PatientID)
        {
            SchedMultiView sv = GetSchedMultiView(PatientID);
            if (sv != null)
                sv.LoadOtherAppts();
        }
        /// <summary>
        /// Passes the check ID to every open view of the carrier so each reloads its checks. There
        /// is no try block here, so exceptions reach the caller.
        /// </summary>
        public void ReloadChecks(int CarrierID, int CheckID)
        {
            foreach (CarrierView v in this.GetControls<CarrierView>())
            {
                if (v.CarrierID == CarrierID)
                    v.LoadChecks(CheckID);
            }
        }
        /// <summary>
        /// Reloads checks in every open carrier group view whose ID matches.
        /// </summary>
        public void ReloadGroupChecks(int CarrierGroupID)
        {
            foreach (CarrierGroupView v in this.GetControls<CarrierGroupView>())
            {
                if (v.ID == CarrierGroupID)
                    v.LoadChecks();
            }
        }
        /// <summary>
        /// Reloads authorizations for one insurance entry in the patient window, then fully reloads
        /// each open authorization list for the same patient.
        /// </summary>
        public void ReloadPatientAuthList(int PatientID, int PatientInsID)
        {
            try
            {
                IPatientView pView = GetPatientInfo(PatientID);
                if (pView != null)
                    pView.ReloadPatientAuth(PatientInsID);

                foreach (PatientAuthListView v in this.GetControls<PatientAuthListView>())
                {
                    if (v.PatientID == PatientID)
                        v.LoadData();
                }
            }
            catch (Exception e)
            {
                Methods.LogError("MainPresenter.ReloadPatientAuthList", e);
            }
        }
        /// <summary>
        /// Refreshes the weight log only when the patient window is open and its weight loss data
        /// was already loaded, so an unloaded tab stays unloaded.
        /// </summary>
        public void ReloadPatientFormWeightLog(int PatientID)
        {
            try
            {
                IPatientView pform = GetPatientInfo(PatientID);
                if (pform == null)
                    return;
                if (pform.WeightLossLoaded)
                    pform.RefreshWeightLog();
            }
            catch (Exception e)
            {
                Methods.LogError("MainPresenter.ReloadPatientFormWeightLog", e);
            }
        }



        /// <summary>
        /// Opens a schedule view in reschedule mode for the given appointments and optional new
        /// date. The form is loaded before Initialize and LoadHandlers run, and the user's access
        /// to the patient is recorded last.
        /// </summary>
        private void Resched(int PatientID, string VisitCode, string Doctor, List<Appointment> AppointID, DateTime? NewApptDate)
        {
            SchedMultiView v = new SchedMultiView();
            ControlForm frm = Methods.InitializeForm(v, "", true, true);
            SlickLoadForm(frm);
            v.Initialize(PatientID, VisitCode, Doctor, true, "", "", "", AppointID, NewApptDate);
            v.LoadHandlers();

            TheUser.InsertUserPatientAccess(PatientID);
        }

        /// <summary>
        /// Marks the main form for restart and closes it. When the target location differs from the
        /// current one, a startup record with the user, location and patient is inserted before the
        /// close.
        /// </summary>
        public void RestartApplication(int LocationID, int PatientID = 0)
        {
            MyMain.RestartApp = true;

            if (LocationID != TheUser.LocationID)
            {
                using (CommonBp commonBp = new CommonBp(TheUser.ConnectionString))
                    commonBp.InsertAppStartupWithPatient(TheUser.UserLogin, LocationID, "", PatientID);
            }

            MyMain.Close();
        }
        /// <summary>
        /// Prompts for message text, showing the patient's name and formatted mobile number, with
        /// 450 passed as GetText's last argument. Blank or whitespace-only text cancels. On
        /// failure, a message appears only when a reason is given.
        /// </summary>
        public void SendSmsMessage(int PatientID, string MobilePhone)
        {
            try
            {
                string message = Methods.GetText("New Text Message", GetPatientName(PatientID) + "\r\n" + MobilePhone.FormatPhone(), "", 450);
                if (message.Trim().Length == 0)
                    return;

                // MobilePhone is used only in the prompt; the send itself goes by patient ID, with
                // 0 as the second argument.
                Success suc = Methods.SendSmsMessage(PatientID, 0, message, false);

                if (suc.Value)
                    Methods.DisplayMsg("Message sent successfully.", "Text Message", false);
                else if (suc.Reason.Length > 0)
                    Methods.DisplayMsg(suc.Reason, "Text Message Failed", false);
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "SendSmsMessage");
            }
        }
        public void SetBackgroundImage(Image img)
        {
            MyMain.BackgroundImage = img;
        }
        /// <summary>
        /// Writes to the "status" panel of the main status bar; the default empty string clears it.
        /// </summary>
        public void SetStatus(string msg = "")
        {
            MyMain.SetStatusBarText("status", msg);
        }
        /// <summary>
        /// Event-handler form of SetStatus for sources that raise TextEventArgs.
        /// </summary>
        private void SetStatus(object sender, TextEventArgs e)
        {
            SetStatus(e.Value);
        }
        public void ShowDesktopAlert(string caption, string msg, Image image, bool msg_link = false, CodeAndValue data = null)
        {
            MyMain.ShowDesktopAlert(caption, msg, image, msg_link, data);
        }

        /// <summary>
        /// Short form with no caption, no link and no data.
        /// </summary>
        public void ShowDesktopAlert(string msg, Image image)
        {
            MyMain.ShowDesktopAlert("", msg, image, false);
        }


        /// <summary>
        /// Keeps a single calculator form in CalcForm. An existing, undisposed form is brought
        /// forward; otherwise a new one is built and stored. Unlike the other windows here, it
        /// passes false as InitializeForm's third argument.
        /// </summary>
        private void ShowCalcForm()
        {
            try
            {
                if (CalcForm != null && !CalcForm.IsDisposed)
                {
                    SlickLoadForm(CalcForm);
                    return;
                }

                CalculatorView cView = new CalculatorView();
                CalcForm = Methods.InitializeForm(cView, "Calculator", false, true);
                SlickLoadForm(CalcForm);
            }
            catch (Exception e)
            {
                DisplayEx("MainForm.ShowCalcForm", e.Message);
            }
        }

        /// <summary>
        /// Returns the first open EHR charges view, or null; the loop returns on its first item.
        /// </summary>
        private EhrChargesView GetEhrChargesForm()
        {
            foreach (EhrChargesView v in this.GetControls<EhrChargesView>())
                return v;
            return null;
        }
        /// <summary>
        /// Reruns the report in the open charges view, if there is one.
        /// </summary>
        private void RefreshEhrCharges()
        {
            EhrChargesView view = GetEhrChargesForm();
            view?.RunReport();
        }
        /// <summary>
        /// Brings forward the open charges form, or builds one. Initialize runs after
        /// InitializeForm and before the form is shown.
        /// </summary>
        private void ShowEHRChargesForm()
        {
            try
            {
                EhrChargesView v = GetEhrChargesForm();
                if (v != null)
                {
                    SlickLoadForm(v.ParentForm);
                    return;
                }

                EhrChargesView ehrView = new EhrChargesView();
                ControlForm frm = Methods.InitializeForm(ehrView, "EHR Charges", true, true);

                ehrView.Initialize();
                SlickLoadForm(frm);
            }
            catch (Exception e)
            {
                DisplayEx("MainForm.ShowEHRChargesForm", e.Message);
            }
        }

        /// <summary>
        /// Shows a finished encounter report in the report view, titled by count: Count 1 gives "1
        /// Encounter Form" and Count 3 gives "3 Encounter Forms". The sender is cast directly, so
        /// it must be an EncounterFormPresenter. The presenter is disposed after setup, even when
        /// setup fails and is logged.
        /// </summary>
        private void EncForm_DisplayReport(object sender, ReportEventArgs e)
        {
            IReportView v = TheUser.GetReportView();
            ControlForm frm = Methods.InitializeForm((Control)v, string.Format("{0} Encounter Form{1}", e.Count, e.Count == 1 ? "" : "s"), true, true);

            EncounterFormPresenter ep = (EncounterFormPresenter)sender;

            try
            {
                v.Initialize(e.Report, 0, "Encounter Form", "Your report is attached");
                v.IsEnc(ep.EncData.Encounter1Data);
                SlickLoadForm(frm);
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.EncForm_DisplayReport", ex);
            }

            ep.Dispose();
        }
        private void EncForm_DisplayStatus(object sender, TextEventArgs e)
        {
            SetStatus(e.Value);
        }
        /// <summary>
        /// Runs on the worker thread, so the report data is gathered off the UI thread.
        /// </summary>
        private void EncBgw_DoWork(object sender, DoWorkEventArgs e)
        {
            EncFormPresenter.RunReport();
        }
        /// <summary>
        /// Runs after DoWork ends, on the starting thread when that thread has a synchronization
        /// context, such as the UI thread. Errors from CreateReport are logged.
        /// </summary>
        private void EncBgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                EncFormPresenter.CreateReport();
            }
            catch (Exception ex)
            {
                Methods.LogError("EncBgw_RunWorkerCompleted", ex);
            }
        }
        /// <summary>
        /// Works in two modes. With RunReport, it builds a fresh presenter without its own view,
        /// loads data by case and date as available, and runs the report on EncBgw. Otherwise it
        /// shows the interactive encounter form window, reusing an undisposed one.
        /// </summary>
        public void ShowEncForm(int PatientID = 0, DateTime? ApptDate = null, bool RunReport = false, int PatientCaseID = 0)
        {
            try
            {
                // A patient given without a case falls back to the patient's default case.
                if (PatientID > 0 & PatientCaseID == 0)
                    PatientCaseID = Methods.GetDefaultPatientCaseID(PatientID);

                if (RunReport)
                {
                    // Without this return, the presenter used by the running DoWork would be
                    // disposed and replaced below.
                    if (EncBgw != null && EncBgw.IsBusy)
                        return;

                    if (EncFormPresenter != null)
                    {
                        EncFormPresenter.Dispose();
                        EncFormPresenter = null;
                    }

                    EncFormPresenter = new EncounterFormPresenter(TheUser.EncounterView, TheUser.DmpoLabel);

                    // The LoadData overload depends on what was given. Case 12 with a date uses
                    // the case-and-date overload, case 0 with a date uses the date-only overload,
                    // and neither uses the parameterless one.
                    if (PatientCaseID > 0 && ApptDate.HasValue)
                        EncFormPresenter.LoadData(ApptDate.Value, PatientCaseID);
                    else if (PatientCaseID > 0)
                        EncFormPresenter.LoadData(PatientCaseID);
                    else if (ApptDate.HasValue)
                        EncFormPresenter.LoadData(ApptDate.Value);
                    else
                        EncFormPresenter.LoadData();

                    // Handlers go onto each new presenter; the previous one was disposed above.
                    EncFormPresenter.OnDisplayReport += new EventHandler<ReportEventArgs>(EncForm_DisplayReport);
                    EncFormPresenter.OnDisplayStatus += new EventHandler<TextEventArgs>(EncForm_DisplayStatus);

                    // The worker is created once and reused, so its handlers are attached only
                    // once.
                    if (EncBgw == null)
                    {
                        EncBgw = new BackgroundWorker();
                        EncBgw.DoWork += new DoWorkEventHandler(EncBgw_DoWork);
                        EncBgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(EncBgw_RunWorkerCompleted);
                    }

                    EncBgw.RunWorkerAsync();
                    return;
                }

                // An open interactive window is brought forward instead of building another.
                if (EncFormPresenter != null && EncFormPresenter.View != null && !EncFormPresenter.View.IsDisposed)
                {
                    SlickLoadForm(EncFormPresenter.View.ParentForm);
                    return;
                }

                // A presenter with a null or disposed view, such as one left from a report run, is
                // dropped here; only its view is disposed.
                if (EncFormPresenter != null)
                {
                    if (EncFormPresenter.View != null)
                        EncFormPresenter.View.Dispose();
                    EncFormPresenter = null;
                }

                EncounterFormView view = new EncounterFormView();
                EncFormPresenter = new EncounterFormPresenter(view, TheUser.EncounterView, TheUser.DmpoLabel);
                // Only OnDisplayReport is attached in this mode, so this presenter's status
                // messages do not reach the status bar.
                EncFormPresenter.OnDisplayReport += new EventHandler<ReportEventArgs>(EncForm_DisplayReport);

                ControlForm frm = Methods.InitializeForm(view, "Run Encounter Forms", true, true);
                EncFormPresenter.LoadData();
                SlickLoadForm(frm);
            }
            catch (Exception e)
            {
                DisplayEx("ShowEncForm", e.Message);
            }
        }

        /// <summary>
        /// Builds the appointment list report for a date range; NoAppt equal to 1 switches the
        /// query to the recall list and sets the "Recall List" option text. Data errors and empty
        /// results show a message and end the method before anything is displayed.
        /// </summary>
        public void AppointmentListReport(string Title, DateTime DateFrom, DateTime DateTo, int PatientID = 0, int NoAppt = -1, string SortBy = "ApptDate", bool ShowApptText = false, bool ShowApptMemo = true, bool ShowPhone = true, bool ShowDetail = true, bool ShowVisitCodeSummary = true, bool ShowStatusCodeSummary = true)
        {
            SetStatus("Retrieving Appointment List data...");

            AppointmentListReportModel model;

            try
            {
                // Moves DateTo to the last second of its day so the whole end day is included: a
                // DateTo at midnight becomes 23:59:59 on the same day.
                DateTo = DateTo.AddDays(1).AddSeconds(-1);
                using (ReportBp reports = new ReportBp(TheUser.ConnectionString))
                    model = reports.GetAppointmentListReportModel(DateFrom, DateTo, PatientID, NoAppt == 1, SortBy);
                if (model == null || model.Appointments == null || model.Appointments.Count == 0)
                {
                    Methods.DisplayMsg("There was no data for the specified critera.", Title, false);
                    return;
                }

                // Each note passes through the line-feed, Edsp and span helpers before binding,
                // and the change is made in place on the model's items.
                foreach (AppointmentListReport o in model.Appointments)
                    o.Note = o.Note.ReplaceLineFeedWithBr().ReplaceEdsp().Span("report");
            }
            catch (Exception e)
            {
                DisplayEx("AppointmentListReport.GetData", e.Message);
                return;
            }

            SetStatus("Displaying Appointment List...");

            try
            {
                XtraReport r = new AppointListReport();
                Methods.ApplyRptParam(r, "Company", MyLoc.GetStatementSetting("Company", ""));
                Methods.ApplyRptParam(r, "CurrentTime", DateTime.Now.NiceDateTime());
                // DateTo's Date part is still the requested end day, so a one-day range prints
                // "Appointments on" with a single date.
                if (DateFrom.Date == DateTo.Date)
                    Methods.ApplyRptParam(r, "DateText", "Appointments on " + DateFrom.NiceDate());
                else
                    Methods.ApplyRptParam(r, "DateText", "Appointments from " + DateFrom.NiceDate() + " to " + DateTo.NiceDate());
                Methods.ApplyRptParam(r, "ShowAppText", ShowApptText);
                Methods.ApplyRptParam(r, "ShowApptMemo", ShowApptMemo);
                Methods.ApplyRptParam(r, "ShowPhone", ShowPhone);
                Methods.ApplyRptParam(r, "ShowDetail", ShowDetail);
                Methods.ApplyRptParam(r, "ShowVisitCodeSummary", ShowVisitCodeSummary);
                Methods.ApplyRptParam(r, "ShowStatusCodeSummary", ShowStatusCodeSummary);
                Methods.ApplyRptParam(r, "Options", NoAppt == 1 ? "Recall List" : "");
                Methods.ApplyRptParam(r, "PatientDesc", PatientDesc);
                // ProviderDesc is applied only when non-empty; otherwise the parameter keeps
                // whatever value the report already has.
                if (ProviderDesc.Length > 0)
                    Methods.ApplyRptParam(r, "ProviderDesc", ProviderDesc);

                // Footer subreports are found by name and cast. A missing control would throw at
                // ReportSource, which the catch below reports.
                r.DataSource = model.Appointments;
                ((XRSubreport)r.Bands[BandKind.ReportFooter].FindControl("subStatusSummary", true)).ReportSource.DataSource = model.AppointmentStatus;
                ((XRSubreport)r.Bands[BandKind.ReportFooter].FindControl("subVisitSummary", true)).ReportSource.DataSource = model.AppointmentVisits;

                // The document is built before the viewer opens, so the view receives a finished
                // document.
                r.CreateDocument();

                IReportView v = TheUser.GetReportView();
                ControlForm frm = Methods.InitializeForm((Control)v, Title, true, true);
                v.Initialize(r, 0, Title + " Report", "Your report is attached", "", true, DateFrom);

                SlickLoadForm(frm);
            }
            catch (Exception e)
            {
                DisplayEx("AppointmentList", e.Message);
            }

            SetStatus("");
        }
        /// <summary>
        /// Builds the daily schedule report grouped by GroupBy. Schedules and notes are converted
        /// to DataTables for the model. The same schedule data feeds the report body and the header
        /// pivot grid, and the footer subreports take the notes and the summary. An empty schedule
        /// list shows a message and returns.
        /// </summary>
        public void DailyScheduleReport(DateTime DateFrom, DateTime DateTo, string GroupBy = "VisitCode")
        {
            try
            {
                SetStatus("Retrieving Daily Schedule data...");

                DailyScheduleReportModel model;
                using (ReportBp r = new ReportBp(TheUser.ConnectionString))
                {
                    List<DailySchedule> dailySchedules = r.GetDailySchedule(DateFrom, DateTo, GroupBy);
                    if (dailySchedules.Count == 0)
                    {
                        Methods.DisplayMsg("There was no data for the criteria specified.", "", false);
                        return;
                    }

                    // Notes are queried with Date parts only, while schedules use DateFrom and
                    // DateTo as passed.
                    model = new DailyScheduleReportModel(Methods.ObjListToDt(dailySchedules, "", true), Methods.ObjListToDt(r.GetDailyScheduleNotes(DateFrom.Date, DateTo.Date), "", true));
                }

                SetStatus("Displaying Daily Schedule...");

                XtraReport rpt = new DailySchedReport();
                Methods.ApplyRptParam(rpt, "Company", MyLoc.GetStatementSetting("Company", ""));
                Methods.ApplyRptParam(rpt, "DateFrom", DateFrom.ToShortDateString());
                Methods.ApplyRptParam(rpt, "DateTo", DateTo.ToShortDateString());
                // ShowNotes is set to false while note data is still bound to the notes subreport
                // below.
                Methods.ApplyRptParam(rpt, "ShowNotes", false);
                XRPivotGrid pg = (XRPivotGrid)rpt.Bands[BandKind.ReportHeader].FindControl("xrPivotGrid1", true);
                XRSubreport subNotes = (XRSubreport)rpt.Bands[BandKind.ReportFooter].FindControl("subNotes", true);
                XRSubreport sub = (XRSubreport)rpt.Bands[BandKind.ReportFooter].FindControl("subSummary", true);

                rpt.DataSource = model.DailySchedulesData;
                pg.DataSource = model.DailySchedulesData;
                subNotes.ReportSource.DataSource = model.DailyScheduleNotesData;
                sub.ReportSource.DataSource = model.DailySchedulesSummaryData;

                rpt.CreateDocument();

                IReportView v = TheUser.GetReportView();
                ControlForm frm = Methods.InitializeForm((Control)v, "Daily Schedule", true, true);

                v.Initialize(rpt, 0, "Daily Schedule Report", "Your report is attached", "", true, DateFrom);

                SlickLoadForm(frm);
            }
            catch (Exception e)
            {
                DisplayEx("DailySchedule", e.Message);
            }
        }
        /// <summary>
        /// Builds the reconciliation report for one appointment date, with appointments, claims and
        /// future items all turned on. An empty SchedRecons list shows a message and returns. The
        /// two footer subreports get status data and collection data.
        /// </summary>
        public void SchedReconReport(DateTime ApptDate)
        {
            try
            {
                SetStatus("Retrieving Schedule Reconciliation data...");

                SchedReconReportModel model;
                using (ReportBp r = new ReportBp(TheUser.ConnectionString))
                    model = r.GetSchedReconDataModel(ApptDate);

                if (model.SchedRecons.Count == 0)
                {
                    Methods.DisplayMsg("There was no Schedule Reconciliation data for the criteria specified.", "Schedule Reconciliation", false);
                    return;
                }

                SetStatus("Displaying Schedule Reconciliation...");

                XtraReport rpt = new SchedReconReport();
                Methods.ApplyRptParam(rpt, "Company", MyLoc.GetStatementSetting("Company", ""));
                Methods.ApplyRptParam(rpt, "Date", ApptDate);
                Methods.ApplyRptParam(rpt, "CurrentTime", DateTime.Now.NiceDateTime());
                Methods.ApplyRptParam(rpt, "ViewAppointments", true);
                Methods.ApplyRptParam(rpt, "ViewClaims", true);
                Methods.ApplyRptParam(rpt, "ShowFuture", true);

                rpt.DataSource = model.SchedRecons;
                ((XRSubreport)rpt.Bands[BandKind.ReportFooter].FindControl("xrSubreport1", true)).ReportSource.DataSource = model.SchedReconStatuses;
                ((XRSubreport)rpt.Bands[BandKind.ReportFooter].FindControl("xrSubreport2", true)).ReportSource.DataSource = model.SchedReconCollections;

                rpt.CreateDocument();

                IReportView v = TheUser.GetReportView();
                ControlForm frm = Methods.InitializeForm((Control)v, "Schedule Reconciliation", true, true);

                v.Initialize(rpt, 0, "Schedule Reconciliation", "Your report is attached", "", true, ApptDate);

                SlickLoadForm(frm);
            }
            catch (Exception e)
            {
                DisplayEx("SchedRecon", e.Message);
            }

            // Reached after display or a caught error; the empty-data return exits before this
            // line.
            SetStatus("");
        }
        #endregion
    }
}
