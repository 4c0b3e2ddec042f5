/*
 * Builds and dispatches the patient popup menu, and opens or re-focuses the scheduler, setup,
 * statement, therapy log, event and unapplied-check windows. LoadPatientPopupMenu works out
 * whether the patient is on today's schedule, reads the contract and membership settings, and
 * assembles a PatientPopupMenuConfig from location settings and user permissions. It then raises
 * OnShowPatientPopupMenu. When a menu button is clicked, the view hands its string key to
 * PopupMenuToolClick, which switches on that key to the matching Pf* action. Most window loaders
 * follow one pattern: look for an open view of the same kind through GetControls and bring it
 * forward with SlickLoadForm, otherwise create a ControlForm, call InitializeForm and show it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CalroRio.Modules.Web;
using ZendeTor;
using ZendeTor.Images;
using CydeVo;
using CydeVo.Model;
using NorroTra;
using NorroTra.Model;
using NorroTra.Modules.Checks;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Pos;
using NorroTra.Modules.Reports;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.Search;
using NorroTra.Modules.Setup;
using NorroTra.Modules.Therapy;
using NorroTra.Modules.Utilities;
using Constants = NorroTra.Constants;

namespace CalroRio
{
    public partial class MainPresenter : IMainPresenter, IDisposable
    {
        /// <summary>
        /// Shows the menu for one patient, with the appointment either supplied or found for today.
        /// The LoadingPatientPopupMenu flag blocks re-entrant calls while a build is under way.
        /// </summary>
        public void LoadPatientPopupMenu(int PatientID, Appointment Appt = null, bool FromApptReqs = false, Form SearchForm = null, UIElement Element = null)
        {
            // A second call that arrives during a build returns here, before the try, so it
            // neither raises the event nor clears the flag owned by the running call.
            if (LoadingPatientPopupMenu)
            {
                return;
            }
            LoadingPatientPopupMenu = true;
            bool OnSchedule = false;
            try
            {
                // A zero ID raises no menu. The finally block still resets LoadingPatientPopupMenu
                // on this early return and on every other one inside the try.
                if (PatientID == 0)
                {
                    return;
                }

                // OnSchedule is decided in priority order: a call from appointment requests counts
                // as on schedule even with no Appt; next comes a supplied appointment with a
                // positive ID; otherwise today's appointments are looked up.
                if (FromApptReqs)
                {
                    OnSchedule = true;
                }
                else if (Appt != null && Appt.ID > 0)
                {
                    OnSchedule = true;
                }
                else
                {
                    // Checks whether the scheduler's cached list holds any appointment dated
                    // today, for any patient. If it holds none, the database is queried for this
                    // patient instead. If it holds some, only the cache is searched for this
                    // patient.
                    IEnumerable<SchedAppt> q = MySched.ApptsForSched.Where(x => x.ApptDate == DateTime.Now.Date);
                    if (q.Count() == 0)
                    {
                        using (ApptBp bp = new ApptBp(TheUser.ConnectionString))
                        {
                            // Start and end are both today's date as a short date string, so the
                            // query covers one day. When several appointments come back, the first
                            // one becomes the menu's Appt.
                            List<Appointment> appointments = bp.GetPatientAppointments(PatientID, DateTime.Now.Date.ToShortDateString(), DateTime.Now.Date.ToShortDateString());
                            if (appointments.Count > 0)
                            {
                                OnSchedule = true;
                                Appt = appointments.First();
                            }
                        }
                    }
                    else
                    {
                        // q is reused for the narrower filter on this patient and today. The first
                        // cached match is wrapped into an Appointment so the menu actions get the
                        // same type as the database path.
                        q = MySched.ApptsForSched.Where(x => x.PatientID == PatientID && x.ApptDate == DateTime.Now.Date);
                        if (q.Count() > 0)
                        {
                            OnSchedule = true;
                            Appt = new Appointment(q.First());
                        }
                    }
                }

                // All three tools start as ToolConfig(false) and keep that value when the matching
                // location feature is off.
                ToolConfig WellnessContract = new ToolConfig(false);
                ToolConfig BalanceContract = new ToolConfig(false);
                ToolConfig Membership = new ToolConfig(false);

                if (MyLoc.WellnessContractOn)
                {
                    ContractImage img = MyLoc.GetWellnessContractImage(PatientID);
                    // With no contract image to display, the menu offers to join; otherwise it
                    // shows the contract image with a view action. The third argument must match a
                    // case key in PopupMenuToolClick.
                    if (!img.Display)
                    {
                        WellnessContract = new ToolConfig("Join Wellness Club", Methods.GetAppImage("wellness_green"), "add_wellness_contract");
                    }
                    else
                    {
                        WellnessContract = new ToolConfig("View Wellness Club Contract", img.Image, "view_wellness_contract");
                    }
                }

                if (MyLoc.BalanceContractOn)
                {
                    ContractImage img = MyLoc.GetBalanceContractImage(PatientID);
                    if (!img.Display)
                    {
                        // The payment-contract tool follows the same add/view switch as the
                        // wellness tool, with the keys add_balance_contract and
                        // view_balance_contract.
                        BalanceContract = new ToolConfig("Add Payment Contract", Methods.GetOldImg(Img.PPM_New), "add_balance_contract");
                    }
                    else
                    {
                        BalanceContract = new ToolConfig("View Payment Contract", img.Image, "view_balance_contract");
                    }
                }

                if (MyLoc.Memberships)
                {
                    ContractImage img = MyLoc.GetMembershipImage(PatientID);
                    // Membership always gets the view_membership key and the location's own label,
                    // whatever the image's Display flag says.
                    Membership = new ToolConfig(MyLoc.MembershipLabel, img.Image, "view_membership");
                }

                PatientPopupMenuConfig config;
                // The constructor takes user permissions and location switches. The review-request
                // flag is true only when the feature is on and a review URL is set.
                config = new PatientPopupMenuConfig(TheUser.GetFeaturePermission(Constants.Scheduler), MyLoc.TwoWaySms, MyLoc.ReviewRequest && MyLoc.HasReviewUrl,
                    TheUser.GetFeaturePermission(Constants.PatientInformation), TheUser.GetFeaturePermission(Constants.EHR),
                    TheUser.GetFeaturePermission(Constants.BalanceContracts), MyLoc.FortisOn, MyLoc.PatientForms);

                // The patient is looked up after the tool configs are built. A null patient
                // returns without raising the event.
                IPatientData pat = GetPatient(PatientID);
                if (pat == null)
                {
                    return;
                }
                config.PatientID = PatientID;
                config.PatientName = Methods.GetPatLabel(pat, true);
                config.HasCoverage = pat.HasIns;
                config.OnSchedule = OnSchedule;
                config.Wellness = WellnessContract;
                config.Balance = BalanceContract;
                config.Membership = Membership;
                config.Appt = Appt;
                // A card counts as on file when there is at least one payment profile. The view
                // later passes this back as HasCcOnFile for the on_file action.
                config.HasCardOnFile = pat.PaymentProfileCount > 0;
                config.SearchForm = SearchForm;
                config.Element = Element;

                // HasChecklist is copied only when the config allows checklists; otherwise it
                // keeps its default value.
                if (config.CanChecklist)
                {
                    config.HasChecklist = pat.HasChecklist;
                }

                // The event is raised only when a handler is attached. This is the one point where
                // the built config leaves the presenter.
                OnShowPatientPopupMenu?.Invoke(this, new PatientPopupMenuEventArgs(config));
            }
            catch (Exception ex)
            {
                // Any exception is logged through WriteEx and no menu is shown. The finally block
                // below still clears the re-entry flag.
                WriteEx(ex, "MainPresenter.LoadPatientPopupMenu");
            }
            finally
            {
                LoadingPatientPopupMenu = false;
            }
        }

        /// <summary>
        /// Resolves the account number to a patient ID and calls the main overload with no
        /// appointment and FromApptReqs false, so the today's-schedule lookup runs. The resolved ID
        /// still goes through the zero check there.
        /// </summary>
        public void LoadPatientPopupMenu(string AcctNo, Form SearchForm)
        {
            try
            {
                using (PatientBp bp = new PatientBp(TheUser.ConnectionString))
                {
                    LoadPatientPopupMenu(bp.GetPatientIdFromAcctNo(AcctNo), null, false, SearchForm);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.LoadPatientPopupMenu", ex);
            }
        }

        /// <summary>
        /// The sender must be a PatientPopupMenuView, or the cast throws. Both popups are closed
        /// before the action runs, and the originating search form is closed after it.
        /// </summary>
        private void PatientPopupMenu_ButtonClick(object sender, ValueEventArgs e)
        {
            MyMain.ShowTheWaitCursor();
            PatientPopupMenuView view = (PatientPopupMenuView)sender;
            MyMain.ClosePopup();
            MyMain.ClosePeekPopup();

            // The view supplies the patient, the appointment and the card-on-file flag that were
            // captured when the menu was built.
            PopupMenuToolClick(e.Value, view.PatientID, view.Appt, view.HasCcOnFile);

            view.SearchForm?.Close();

            MyMain.ShowTheDefaultCursor();
        }

        /// <summary>
        /// Reloads the patient's statistics with the argument true before reading the balances,
        /// then pushes the patient balance, the current balance and the credit into the open menu
        /// view.
        /// </summary>
        private void PatientPopupMenu_ViewBalance(object sender, System.EventArgs e)
        {
            MyMain.ShowTheWaitCursor();
            PatientPopupMenuView view = (PatientPopupMenuView)sender;
            IPatientData pat = GetPatient(view.PatientID);
            pat.LoadPatientStats(true);
            view.LoadBalance(pat.CurrentPatBal, pat.CurrentBal, pat.Credit);
            MyMain.ShowTheDefaultCursor();
        }

        /// <summary>
        /// Patient access is recorded before the zero check, so a call with patientId 0 still
        /// reaches InsertUserPatientAccess and only then returns.
        /// </summary>
        private void PopupMenuToolClick(string key, int patientId, Appointment appt, bool has_cc_on_file)
        {
            TheUser.InsertUserPatientAccess(patientId);
            if (patientId == 0)
            {
                return;
            }

            MainPresenter presenter = this;
            try
            {
                // The keys come from the ToolConfig keys and the menu view's buttons. A key with
                // no matching case does nothing.
                switch (key)
                {
                    // Check-in, no-show, reschedule, cancel and daily-note all act on a specific
                    // appointment, so each one quietly does nothing when appt is null.
                    case "checkin":
                        {
                            if (appt == null) break;
                            presenter.PfCheckin(appt.ID);
                            break;
                        }
                    case "noshow":
                        {
                            if (appt == null) break;
                            presenter.PfNoShow(appt.ID, patientId);
                            break;
                        }
                    case "resched":
                        {
                            if (appt == null) break;
                            presenter.PfResched(patientId, appt.ID, appt.VisitCode, appt.Doctor);
                            break;
                        }
                    case "cancel":
                        {
                            if (appt == null) break;
                            presenter.PfCancel(appt.ID);
                            break;
                        }
                    case "daily_note":
                        {
                            if (appt == null) break;
                            presenter.PfDailyNote(appt.ID);
                            break;
                        }
                    // Both keys share one rule and differ only in the last flag, key ==
                    // "sched_cal". Example: a patient with active wellness and no appointment gets
                    // PfSched(id, "WELL", "", flag). A patient without wellness and with no
                    // appointment gets PfSched(id, "", "", flag).
                    case "sched":
                    case "sched_cal":
                        {
                            if (GetPatient(patientId).ActiveWellness())
                            {
                                // The WELL default applies only when there is no appointment or
                                // its visit code is empty; an existing visit code is always kept.
                                if (appt == null || appt.VisitCode.Length == 0)
                                {
                                    presenter.PfSched(patientId, "WELL", appt == null ? "" : appt.Doctor, key == "sched_cal");
                                }
                                else
                                {
                                    presenter.PfSched(patientId, appt == null ? "" : appt.VisitCode, appt == null ? "" : appt.Doctor, key == "sched_cal");
                                }
                            }
                            else
                            {
                                presenter.PfSched(patientId, appt == null ? "" : appt.VisitCode, appt == null ? "" : appt.Doctor, key == "sched_cal");
                            }
                            break;
                        }
                    case "future":
                        {
                            presenter.PfFuture(patientId);
                            break;
                        }
                    case "cew":
                        {
                            presenter.PfCEW(patientId);
                            break;
                        }
                    // Walk-in uses the same visit-code rule as sched, worked out once into
                    // visitCode. Example: wellness patient, appointment with code "NP": visitCode
                    // = "NP".
                    case "walkin":
                        {
                            string visitCode;
                            if (GetPatient(patientId).ActiveWellness())
                            {
                                if (appt == null || appt.VisitCode.Length == 0)
                                {
                                    visitCode = "WELL";
                                }
                                else
                                {
                                    visitCode = appt.VisitCode;
                                }
                            }
                            else
                            {
                                visitCode = appt == null ? "" : appt.VisitCode;
                            }
                            presenter.PfWalkIn(patientId, visitCode, appt == null ? "" : appt.Doctor);
                            break;
                        }
                    case "chg_review":
                        {
                            presenter.PfChargeReview(patientId);
                            break;
                        }
                    case "pat_pmt":
                        {
                            // Closes the popup again before opening patient payment, in addition
                            // to the close done in PatientPopupMenu_ButtonClick.
                            MyMain.ClosePopup();
                            presenter.PfPatPmt(patientId);
                            break;
                        }
                    case "ledger":
                        {
                            presenter.PfLedger(patientId);
                            break;
                        }
                    case "enc":
                        {
                            // The encounter form uses the appointment's date when there is one;
                            // otherwise it uses the presenter's EncounterFormDate.
                            presenter.PfEnc(patientId, appt == null ? presenter.EncounterFormDate : appt.ApptDate);
                            break;
                        }
                    case "edit":
                        {
                            presenter.PfEdit(patientId);
                            break;
                        }
                    case "ehr":
                        {
                            // The EHR action opens the same patient edit screen as "edit", with
                            // the second argument set to true.
                            presenter.PfEdit(patientId, true);
                            break;
                        }
                    case "stmt":
                        {
                            presenter.PfStmt(patientId);
                            break;
                        }
                    case "note":
                        {
                            presenter.PfNote(patientId);
                            break;
                        }
                    case "task":
                        {
                            presenter.PfTask(patientId);
                            break;
                        }
                    case "acct_ldg":
                        {
                            // The report view ID is looked up by the name "Account Ledgers", so
                            // this action depends on a report view with that exact name.
                            presenter.PfAcctLdgRpt(patientId, presenter.GetRepViewID("Account Ledgers"));
                            break;
                        }
                    case "comm":
                        {
                            presenter.LoadCommMgr(patientId);
                            break;
                        }
                    case "attach":
                        {
                            presenter.PfAttach(patientId);
                            break;
                        }
                    case "docs":
                        {
                            presenter.PfDocs(patientId);
                            break;
                        }
                    case "coverage":
                        {
                            presenter.PfPatCov(patientId, 0);
                            break;
                        }
                    case "carecalc":
                        {
                            presenter.PfPatCareCalc(patientId);
                            break;
                        }
                    case "on_file":
                        {
                            // When no card is known and Fortis is enabled, the account vaults are
                            // synced first, and the result replaces the flag. A card found by the
                            // sync therefore opens the card list instead of the capture flow.
                            if (!has_cc_on_file && MyLoc.FortisOn)
                            {
                                has_cc_on_file = FortisHelpers.SyncFortisAccountVaults(patientId);
                            }

                            if (has_cc_on_file)
                            {
                                presenter.LoadPatientCcOnFile(patientId);
                            }
                            else
                            {
                                MyMain.ClosePopup();
                                MyMain.ClosePeekPopup();
                                // The popups are closed before capture. A positive profile ID
                                // means a card was saved. The patient's profiles are reloaded only
                                // when CheckPatient returns true, then the card list is opened and
                                // a CardOnFileOp message is recorded.
                                int profileId = CaptureCc(patientId);
                                if (profileId > 0)
                                {
                                    if (CheckPatient(patientId))
                                    {
                                        IPatientData pat = GetPatient(patientId);
                                        pat.LoadPaymentProfiles();
                                    }
                                    presenter.LoadPatientCcOnFile(patientId);
                                    TheUser.HasPatientMessage(MessageType.CardOnFileOp, patientId, MessageSource.Unknown);
                                }
                            }
                            break;
                        }
                    case "fortis":
                        {
                            FortisHelpers.LoadFortisSSO(patientId);
                            break;
                        }
                    case "add_wellness_contract":
                        {
                            presenter.PfAddWellnessContract(patientId);
                            break;
                        }
                    case "view_wellness_contract":
                        {
                            presenter.PfViewWellnessContract(patientId);
                            break;
                        }
                    case "add_balance_contract":
                        {
                            presenter.PfAddBalanceContract(patientId);
                            break;
                        }
                    case "view_balance_contract":
                        {
                            presenter.PfViewBalanceContract(patientId);
                            break;
                        }
                    case "view_membership":
                        {
                            presenter.PfViewMembership(patientId);
                            break;
                        }
                    case "review":
                        {
                            Methods.SendReviewRequest(patientId);
                            break;
                        }
                    case "msg":
                        {
                            // The msg, portal and sms keys all open LoadMessages for the patient
                            // and differ only in the three boolean flags passed.
                            LoadMessages(patientId, false, false, false, 0);
                            break;
                        }
                    case "portal":
                        {
                            LoadMessages(patientId, false, true, true, 0);
                            break;
                        }
                    case "sms":
                        {
                            LoadMessages(patientId, true, false, false, 0);
                            break;
                        }
                    case "chk":
                        {
                            // An existing checklist is opened directly. Otherwise one is created,
                            // and it is opened only when the returned ID is positive; a zero ID
                            // leaves nothing open.
                            if (MyLoc.GetPatient(patientId).HasChecklist)
                            {
                                LoadPatientCheckList(patientId);
                            }
                            else
                            {
                                int checklistId = AddPatientChecklist(patientId, 0, true);
                                if (checklistId > 0)
                                {
                                    LoadPatientCheckList(patientId, checklistId);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Errors from any action are logged and swallowed, so the click handler goes on to
                // close the search form and restore the cursor.
                Methods.LogError("MainPresenter.PopupMenuToolClick", ex);
            }
        }

        public void LoadPatientSearch(int PatientID, bool AutoPop)
        {
            // Hands the patient's data to the patient search component, with AutoPop passed
            // through unchanged.
            PatS.LoadPatientSearch(GetPatientData(PatientID), AutoPop);
        }

        /// <summary>
        /// Returns the open multi-appointment view for this patient, skipping disposed controls. It
        /// returns null when there is none or when enumeration throws.
        /// </summary>
        private SchedMultiView GetSchedMultiForm(int PatientID)
        {
            try
            {
                foreach (SchedMultiView view in GetControls<SchedMultiView>())
                {
                    if (view != null && !view.IsDisposed && view.PatientID == PatientID)
                    {
                        return view;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.GetSchedMultiForm", ex);
            }
            return null;
        }

        /// <summary>
        /// Asks for a patient through the search dialog; a null row ends the call with nothing
        /// opened. Each patient gets at most one multi-appointment window, which is brought forward
        /// when it already exists.
        /// </summary>
        public void LoadSchedMulti()
        {
            DataRow r;
            int PatientID;

            r = Methods.PatientSearch();
            if (r == null)
            {
                return;
            }

            PatientID = r.RPatientID();

            try
            {
                SchedMultiView view = GetSchedMultiForm(PatientID);

                if (view != null)
                {
                    SlickLoadForm(view.ParentForm);
                    return;
                }

                ControlForm form = new ControlForm();
                view = new SchedMultiView();
                // For a new window the form is set up and shown first, then Initialize and
                // LoadHandlers run on the visible view.
                InitializeForm(form, view, "");
                SlickLoadForm(form);
                view.Initialize(PatientID, "", "", false, "");
                view.LoadHandlers();
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.LoadSchedMulti", ex);
            }
        }

        public void LoadSchedSettings()
        {
            try
            {
                // Only one settings window is kept: the loop returns on the first view it finds.
                // For a new one, Initialized is set after the form is shown.
                foreach (SchedSettingsView view in GetControls<SchedSettingsView>())
                {
                    SlickLoadForm(view.ParentForm);
                    return;
                }

                ControlForm form = new ControlForm();
                SchedSettingsView ctrl = new SchedSettingsView();
                InitializeForm(form, ctrl, "Scheduler Settings");
                ctrl.Initialize(true);
                SlickLoadForm(form);
                ctrl.Initialized = true;
            }
            catch (Exception ex)
            {
                Methods.LogError("LoadSchedSettings", ex);
            }
        }

        /// <summary>
        /// Brings the single scheduler forward or creates it. When apptDate is given, it jumps
        /// there, with appointId passed along and 0 by default, in both the reuse and the create
        /// paths.
        /// </summary>
        public void LoadScheduler(DateTime? apptDate = null, int appointId = 0)
        {
            try
            {
                ISchedulerView view = GetSchedForm();

                if (view != null)
                {
                    SlickLoadForm(((UserControl)view).ParentForm);
                    if (apptDate != null)
                    {
                        view.JumpToDate((DateTime)apptDate, appointId);
                    }
                    return;
                }

                ControlForm form = new ControlForm();
                SchedulerView ctrl = new SchedulerView();
                InitializeForm(form, ctrl, Constants.Scheduler);
                // Parent-form handlers are attached before the form is shown, and Initialize with
                // the style set runs after it is shown.
                ctrl.AddParentFormHandlers(form);
                SlickLoadForm(form);
                ctrl.Initialize(StyleSetName);

                if (apptDate != null)
                {
                    ctrl.JumpToDate((DateTime)apptDate, appointId);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("LoadScheduler", ex);
            }
        }

        public void EditPmtReasons(int PmtReasonTypeID = 0)
        {
            // Opens System Setup on the "reasons" module with the given payment reason type as the
            // active ID.
            LoadSetup("reasons", PmtReasonTypeID);
        }

        public void EditDiagnosisFavorites()
        {
            // Opens System Setup on the "diag" module with no active ID.
            LoadSetup("diag", 0);
        }

        public void LoadSetup(string load = "", int activeId = 0)
        {
            // An open setup window is brought forward and, when a module name is given, switched
            // to that module.
            foreach (SystemSetupView setupView in GetControls<SystemSetupView>())
            {
                SlickLoadForm(setupView.ParentForm);
                if (load.Length > 0)
                {
                    setupView.LoadModule(load, 0);
                }
                return;
            }

            try
            {
                ControlForm form = new ControlForm();
                SystemSetupView view = new SystemSetupView();
                // Both event handlers are attached before Initialize receives the module name and
                // active ID.
                view.OnShowChargesReport += InventoryPresenter_OnShowChargesReport;
                view.OnEditIdNumbers += SystemSetup_OnEditIdNumbers;

                InitializeForm(form, view, "System Setup");
                view.Initialize(true, load, activeId);
                SlickLoadForm(form);
            }
            catch (Exception ex)
            {
                DisplayEx("MainPresenter.LoadSetup", ex.Message);
            }
        }

        /// <summary>
        /// Keeps one ID-number window per table and record ID pair, titled with the description
        /// carried by the event.
        /// </summary>
        private void SystemSetup_OnEditIdNumbers(object sender, NorroTra.EditIdNumbersEventArgs e)
        {
            try
            {
                foreach (IdNumberView view in GetControls<IdNumberView>())
                {
                    if (view.Table == e.Table && view.ID == e.ID)
                    {
                        SlickLoadForm(view.ParentForm);
                        return;
                    }
                }

                ControlForm form = new ControlForm();
                IdNumberView ctrl = new IdNumberView();
                InitializeForm(form, ctrl, "ID Numbers for " + e.Description);
                ctrl.Initialize(e.Table, e.ID);
                SlickLoadForm(form);
            }
            catch (Exception ex)
            {
                DisplayEx("MainPresenter.SystemSetup_OnEditIdNumbers", ex.Message);
            }
        }

        private void LoadEventView()
        {
            foreach (EventView view in GetControls<EventView>())
            {
                SlickLoadForm(view.ParentForm);
                return;
            }

            try
            {
                int EventType = 0;
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // The event account ID is looked up by the location's database name. Zero
                    // means no account, and the user gets a message instead of a window.
                    EventType = bp.GetEventAccountID(MyLoc.DbName);
                }

                if (EventType == 0)
                {
                    Methods.DisplayMsg("No account was found for this location.  Please contact the corporate office.", MyLoc.GetFacilitySetting("EventTitle"), false);
                    return;
                }

                // The web control's URL and the window title both come from facility settings, so
                // the page shown is set per facility.
                WebView HTMLView = GetWebCtrl(MyLoc.GetFacilitySetting("EventUrl"));
                ControlForm form = new ControlForm();
                EventView view = new EventView();
                InitializeForm(form, view, MyLoc.GetFacilitySetting("EventTitle"));
                view.Initialize(EventType, HTMLView);
                SlickLoadForm(form);
            }
            catch (Exception ex)
            {
                DisplayEx("MainPresenter.LoadEventView", ex.Message);
            }
        }

        private void LoadStmtForm(int PatientID)
        {
            int StmtBatchID = 0;
            try
            {
                // PatientID 0 means the location-wide statements screen. An open one is reused;
                // otherwise the user may first pick an unprocessed batch. A patient-specific
                // statement always opens a new window.
                if (PatientID == 0)
                {
                    foreach (IStatementsView view in GetControls<IStatementsView>())
                    {
                        SlickLoadForm(((UserControl)view).ParentForm);
                        return;
                    }

                    List<StatementBatch> StmtBatches;
                    using (ReportBp bp = new ReportBp(TheUser.ConnectionString))
                    {
                        StmtBatches = bp.GetStatementBatchUnprocessed();
                    }

                    if (StmtBatches.Count > 0)
                    {
                        // The batches are converted to a table, and a boolean delete column is
                        // placed right after StatementDate for the search grid's delete control.
                        DataTable dt = StmtBatches.ObjListToDt("", true);
                        dt.Columns.Add("delete", typeof(bool));
                        dt.Columns["delete"].SetOrdinal(dt.Columns["StatementDate"].Ordinal + 1);

                        using (SearchPresenter UnprocessedStatement = new SearchPresenter("Unprocessed Statement Batch", dt, "",
                            null, new List<Cf>
                            {
                                new Cf("StatementDate", "Statement Date", ColType.Date),
                                new Cf("delete"), new Cf("Description")
                            },
                            true, true, true, false, false, false, 0, "", null, true, false, false, false, true, 500, 0,
                            0, false, false, 0, "", true))
                        {
                            // Delete requests from the search grid go to
                            // UnprocessedStatement_OnDelete. SelectedID is read after Start
                            // returns and becomes the batch passed to the statements presenter;
                            // otherwise StmtBatchID stays 0.
                            UnprocessedStatement.OnDelete += UnprocessedStatement_OnDelete;
                            UnprocessedStatement.Start();
                            StmtBatchID = UnprocessedStatement.SelectedID;
                        }
                    }
                }

                ControlForm form = new ControlForm();
                StatementsView statementsView = new StatementsView();
                // Example titles: "Patient Statements" when PatientID is 0, and "Patient Statement
                // - " followed by the patient label otherwise.
                InitializeForm(form, statementsView, string.Format("Patient Statement{0}", PatientID == 0 ? "s" : " - " + TheUser.Location.GetPatLabel(PatientID)));

                StatementsPresenter pres = new StatementsPresenter();
                // The presenter is stored in the view's Tag. Its handlers are attached after the
                // form is shown and before Initialize loads the view.
                statementsView.Tag = pres;

                SlickLoadForm(form);

                pres.OnSetStatus += StatementsPresenter_OnSetStatus;
                pres.OnShowChargeGridPopupMenu += StatementsPresenter_OnShowChargeGridPopupMenu;
                pres.OnChargeGridPopupMenuToolClick += StatementsPresenter_OnChargeGridPopupMenuToolClick;
                pres.Initialize(statementsView, StmtBatchID, PatientID);
            }
            catch (Exception ex)
            {
                DisplayEx("MainPresenter.LoadStmtForm", ex.Message);
            }
        }

        private void UnprocessedStatement_OnDelete(object sender, DataRowEventArgs e)
        {
            // A null row is ignored. The user must confirm before anything is deleted.
            if (e.Row == null)
            {
                return;
            }

            if (!Methods.GetYesNo("Are you certain you want to delete this unprocessed statement batch?", "Delete Statement Batch", false)) { return; }

            try
            {
                using (ReportBp bp = new ReportBp(TheUser.ConnectionString))
                {
                    // The row is removed from the search grid only when the database delete
                    // returns true. The sender is expected to be the SearchPresenter that raised
                    // the event.
                    if (bp.DeleteStatementBatch(e.Row.RId(), TheUser.UserLogin))
                    {
                        ((SearchPresenter)sender).DeleteRow(e.Row.RId());
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("UnprocessedStatement_OnDelete", ex.Message);
            }
        }

        private void StatementsPresenter_OnSetStatus(object sender, TextEventArgs e)
        {
            // Passes the statements presenter's status text on to the main status display.
            SetStatus(e.Value);
        }

        private void StatementsPresenter_OnShowChargeGridPopupMenu(object sender, GridMenuEventArgs e)
        {
            // Band 0 rows get the charge menu with the pat_ledger source. Band 1 rows get the
            // applied-payment menu built from the row's payment and charge IDs. Other bands get no
            // items.
            if (e.Row.Band.Index == 0)
            {
                MenuFunc.LoadChargeFunc(e.Menu, e.Grid, "pat_ledger", e.Row.GChargeID(), MyMain.Font, "charge", false);
            }
            else if (e.Row.Band.Index == 1)
            {
                MenuFunc.LoadAppFunc(e.Menu, e.Grid, MyMain.Font, e.Row.GPmtID(), e.Row.GChargeID());
            }
        }

        private void StatementsPresenter_OnChargeGridPopupMenuToolClick(object sender, GridMenuToolClickEventArgs e)
        {
            // For the applied_pmt source, the tool key holds the integer value of a FledgerPmtChg
            // member. Every other source is handled as a charge action within the sender's parent
            // form.
            if (e.Menu.SourceKey == "applied_pmt")
            {
                MenuFunc.AppliedPaymentFuncHandler((FledgerPmtChg)Convert.ToInt32(e.Key), e.Menu, (UserControl)sender, "Statement Charges");
            }
            else
            {
                MenuFunc.ChargeFuncHandler(e.Menu, e.Key, "Statement Charges", ((UserControl)sender).ParentForm);
            }
        }

        /// <summary>
        /// "Stack" and "Visit" return to the EHR, and the therapy log title returns to the general
        /// log. In every case the sending view's form is disposed afterwards.
        /// </summary>
        private void TherapyLog_ReturnTo(object sender, TextEventArgs e)
        {
            ITherapyLogView view = (ITherapyLogView)sender;
            if (e.Value == "Stack" || e.Value == "Visit")
            {
                LoadEhr();
            }
            else if (e.Value == Constants.TherapyLog)
            {
                LoadTherapyLog();
            }

            ((UserControl)view).ParentForm?.Dispose();
        }

        private void LoadTherapyLog()
        {
            try
            {
                // The general log is the view whose SingleTherapyLogID is 0; single-visit logs are
                // passed over.
                foreach (TherapyLogView view in GetControls<TherapyLogView>())
                {
                    if (view.SingleTherapyLogID == 0)
                    {
                        SlickLoadForm(view.ParentForm);
                        return;
                    }
                }

                IEhrDataAccess ehr = GetEhrDataAccess();
                ControlForm form = new ControlForm();
                TherapyLogView logv = new TherapyLogView();
                InitializeForm(form, logv, Constants.TherapyLog);
                SlickLoadForm(form);
                // Initialize and Start run after the form is shown, using EHR data access fetched
                // beforehand.
                logv.Initialize(ehr);
                logv.Start();
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.LoadTherapyLog", ex);
            }
        }

        private void LoadTherapyLog(DateTime VisitDate, int TherapyLogID, string Title, string ReturnTo)
        {
            try
            {
                foreach (TherapyLogView view in GetControls<TherapyLogView>())
                {
                    // A single-visit log is reused by its TherapyLogID. Only this variant
                    // subscribes to OnReturnTo, so only single logs can send the user back
                    // elsewhere.
                    if (view.SingleTherapyLogID == TherapyLogID)
                    {
                        SlickLoadForm(view.ParentForm);
                        return;
                    }
                }

                IEhrDataAccess ehr = GetEhrDataAccess();
                ControlForm form = new ControlForm();
                TherapyLogView logv = new TherapyLogView();
                InitializeForm(form, logv, Title);
                SlickLoadForm(form);
                logv.Initialize(ehr, VisitDate, TherapyLogID, false, ReturnTo);
                logv.OnReturnTo += TherapyLog_ReturnTo;
                logv.Start();
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.LoadTherapyLog", ex);
            }
        }

        public void LoadUnappliedChecks(int CarrierID = 0)
        {
            try
            {
                // The location's unapplied-check list is loaded on first use. Both the reuse and
                // the create paths bind the view to that shared list.
                if (MyLoc.UnappliedChecks == null)
                {
                    CheckUnapplied();
                }

                foreach (UnappliedChecksView view in GetControls<UnappliedChecksView>())
                {
                    // One window is kept per carrier ID. A reused window is brought forward and
                    // reloaded with the current list.
                    if (view.FormCarrierID == CarrierID)
                    {
                        SlickLoadForm(view.ParentForm);
                        view.LoadData(CarrierID, MyLoc.UnappliedChecks);
                        return;
                    }
                }

                ControlForm form = new ControlForm();
                UnappliedChecksView unappliedChecksView = new UnappliedChecksView();
                // All five event handlers and the payment method list are set up before the data
                // is loaded and the form is shown.
                unappliedChecksView.OnNew += CheckSearchView_OnNew;
                unappliedChecksView.OnRefresh += CheckSearchView_OnRefresh;
                unappliedChecksView.OnVoid += CheckSearchView_OnVoid;
                unappliedChecksView.OnDelete += CheckSearchView_OnDelete;
                unappliedChecksView.OnSelect += CheckSearchView_OnSelect;
                unappliedChecksView.Initialize(MyLoc.GetPmtMethodList(true));
                InitializeForm(form, unappliedChecksView, "Unapplied Checks");
                unappliedChecksView.LoadData(CarrierID, MyLoc.UnappliedChecks);
                SlickLoadForm(form);
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.LoadUnappliedChecks", ex.Message);
            }
        }

        private void CheckSearchView_OnNew(object sender, EventArgs e)
        {
            try
            {
                UnappliedChecksView view = (UnappliedChecksView)sender;
                // A view bound to a carrier opens a new check register for that carrier and closes
                // the list. Otherwise the user picks a carrier, and cancelling, which gives a null
                // row, does nothing.
                if (view.FormCarrierID > 0)
                {
                    LoadChkRegForm(0, view.FormCarrierID);
                    view.ParentForm.Close();
                    return;
                }

                DataRow r = Methods.CarrierSearch("", MyLoc.GetCarriers(true), "", false, false, false, 0, false);
                if (r != null)
                {
                    LoadChkRegForm(0, r.RId());
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.CheckSearchView_OnNew", ex);
            }
        }

        private void CheckSearchView_OnRefresh(object sender, EventArgs e)
        {
            UnappliedChecksView view = (UnappliedChecksView)sender;
            // Reloads the shared list on the location first, so every view bound to it can see the
            // refreshed data, then rebinds this view for its own carrier.
            MyLoc.LoadUnappliedChecks();
            view.LoadData(view.FormCarrierID, MyLoc.UnappliedChecks);
        }
    }
}
