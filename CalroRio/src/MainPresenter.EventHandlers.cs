/*
 * Builds the left-toolbar reports menu from the user's feature permissions, the location's flags
 * and the report categories and views loaded from the database, and hides anything the user is
 * denied at the current facility. It also wires the presenter to the main form and to the module
 * views and presenters: most handlers pass event data straight to presenter methods that load
 * forms, patients, setup screens, cursors or status text. Charge-entry handlers open the fee
 * picker, a modal credit dialog and card sales. A finished card sale inserts a payment, links it
 * to the POS transaction, may save a payment profile and then notifies the charge entry presenter,
 * voiding the sale when no payment row exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZendeTor.Images;
using System.Linq;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using CalroRio.Modules.Report;

namespace CalroRio
{
    public partial class MainPresenter : IMainPresenter, IDisposable
    {
        /// <summary>
        /// Rebuilds the "report_menu" popup in one pass. Permission-gated fixed buttons come first,
        /// then one submenu per report category, and then report views, EHR charges and user
        /// reports are dropped into the submenu whose key is "rpt_menu" plus their category ID.
        /// anyReports records whether any button was added, and the whole menu is hidden when none
        /// was. An exception is logged and the menu is left as far as it was built.
        /// </summary>
        public void BuildReportsMenu()
        {
            try
            {
                ///////////////////////////////////////////////////////////////////////////
                // Build the Reports Menu on the left vertical toolbar
                ///////////////////////////////////////////////////////////////////////////
                var v = MyMain.GetLeftToolbarMenu("report_menu");
                // Without the left-toolbar menu there is nothing to build into.
                if (v == null) return;
                // Clearing first means a repeat call starts from an empty menu instead of
                // appending to the buttons from the previous build.
                v.Tools.Clear();

                // Set by every branch that adds a button, and read at the permission exit and at
                // the end to decide whether the menu is shown at all.
                var anyReports = false;

                if (TheUser.GetFeaturePermission(Constants.Scheduler))
                {
                    anyReports = true;
                    AddLeftToolbarMenuButton(v, "enc_forms", "Encounter Forms", ZendeTor.Images.Img.TextDoc);
                }

                if (TheUser.IsZendaDex)
                {
                    if (TheUser.UserRole == UserRole.Owner || TheUser.IsCorporate || TheUser.IsConsultant || SysUser)
                    {
                        anyReports = true;
                        AddLeftToolbarMenuButton(v, "hscoll_report", "Royalties Report", ZendeTor.Images.Img.Stats);
                    }
                }

                // Corporate users, consultants and owners get this button even without the
                // CPTAnalysis permission.
                if ((TheUser.IsCorporate || TheUser.IsConsultant || TheUser.UserRole == UserRole.Owner || TheUser.GetFeaturePermission(Constants.CPTAnalysis)))
                {
                    anyReports = true;
                    var lbl = Constants.CPTAnalysis;
                    // A user with DatabaseCount 2, or any corporate user, gets the caption
                    // "Enterprise " followed by the CPTAnalysis constant.
                    if ((TheUser.IsCorporate || TheUser.DatabaseCount > 1)) lbl = "Enterprise " + Constants.CPTAnalysis;
                    AddLeftToolbarMenuButton(v, "cpt_analysis", lbl, ZendeTor.Images.Img.Chart);
                }

                if (TheUser.GetFeaturePermission(Constants.MarketingReferralAnalysis))
                {
                    anyReports = true;
                    AddLeftToolbarMenuButton(v, "ref_analysis", "Marketing Referral Analysis", ZendeTor.Images.Img.Chart);
                }

                if (TheUser.UserLogin == "sampleadmin" || (TheUser.IsZendaDex && TheUser.IsCorporate))
                {
                    anyReports = true;
                    AddLeftToolbarMenuButton(v, "corp_stats", "Corporate Stats", ZendeTor.Images.Img.Stats);
                }

                // Users without the general Reports permission keep only the buttons added above.
                // The menu is hidden only when none of those applied.
                if (!TheUser.GetFeaturePermission(Constants.Reports))
                {
                    if (!anyReports) v.SharedProps.Visible = false;
                    return;
                }

                // These three batch report buttons depend only on location flags, and they do not
                // set anyReports.
                if (MyLoc.PPM) AddLeftToolbarMenuButton(v, "ppmrep", "PPM Reports", ZendeTor.Images.Img.PPM);
                if (MyLoc.OpenEdgeOn) AddLeftToolbarMenuButton(v, "oe_batch", "OpenEdge Batch Report", ZendeTor.Images.Img.OpenEdge);
                if (MyLoc.FortisOn) AddLeftToolbarMenuButton(v, "fortis_batch", "Fortis Batch Report", ZendeTor.Images.Img.CreditCard);
                List<IdAndDesc> repcategories;
                // RepViews is stored on the presenter rather than in a local, so the view list
                // loaded here outlives the call.
                using (var rp = new ReportEngineBp(TheUser.ConnectionString))
                {
                    repcategories = rp.GetReportCategoryList();
                    RepViews = rp.GetReportViewList();
                }

                List<UserFacilityReportViewDenied> reportViewDenied;
                using (var cm = new CommonBp(TheUser.ConnectionString))
                {
                    // Each denial row can block a system view (SysViewID), a report view
                    // (ReportViewID) or a user view (UserViewID). UserID and FacilityID fall back
                    // to 0 when the user or location is null.
                    reportViewDenied =cm.GetUserFacilityReportViewDenied(UserID, FacilityID);
                }

                foreach (var r in repcategories)
                {
                    // The "Other" submenu is added just before the "My Reports" category submenu,
                    // and only when at least one system report survives the denial filter.
                    if (r.Description == "My Reports")
                    {
                        //sysviews
                        if (TheUser.GetSysReports(false, false).Where(x => !reportViewDenied.Where(n => n.SysViewID == x.ID).Any()).Any())
                        {
                            var po = MyMain.AddLeftToolbarSubMenu(v, "rpt_menu_other", "Other");
                            foreach (var rf in TheUser.GetSysReports(false, false).Where(x=>!reportViewDenied.Where(n=>n.SysViewID==x.ID).Any()))
                            {
                                AddLeftToolbarMenuButton(po, "sys_rpt_" + rf.ID, rf.Description, ZendeTor.Images.Img.None);
                            }
                        }
                    }
                    // Category submenu keys follow the pattern "rpt_menu" plus ID, so category 3
                    // becomes "rpt_menu3". All later lookups match on this exact format.
                    MyMain.AddLeftToolbarSubMenu(v, string.Format("rpt_menu{0}", r.ID), r.Description);
                }
                // m is reused as the target submenu by both the report view loop and the user
                // report loop.
                PopupMenuTool m, vr = null;
                // EHR Charges goes only into the submenu keyed "rpt_menu1", meaning category ID 1.
                // If no category has that ID, the button is not added.
                if (TheUser.GetFeaturePermission(Constants.EHR) && TheUser.GetFeaturePermission(Constants.ChargeEntry))
                {
                    foreach (ToolBase t in v.Tools)
                    {
                        if (t.Key == "rpt_menu1")
                        {
                            vr = (PopupMenuTool)t;
                            AddLeftToolbarMenuButton(vr, "ehrcharges", "EHR Charges", ZendeTor.Images.Img.Report);
                            anyReports = true;
                            break;
                        }
                    }
                }

                //custom reports
                foreach (var rvw in RepViews.Where(x=> !reportViewDenied.Where(n=>x.ID==n.ReportViewID).Any()))
                {
                    // Each allowed view goes into the submenu that matches its ReportCategoryID. A
                    // view whose category has no submenu is skipped without notice. Image_index is
                    // cast to an Img value to pick the icon.
                    foreach (ToolBase t in v.Tools)
                    {
                        if (t.Key == "rpt_menu" + rvw.ReportCategoryID)
                        {
                            m = (PopupMenuTool)t;
                            AddLeftToolbarMenuButton(m, "rpt_" + rvw.ID, rvw.Description, NorroTra.Methods.GetAppImage((ZendeTor.Images.Img)rvw.Image_index));
                            anyReports = true;
                            break;
                        }
                    }
                }

                //show user reports
                foreach (var rp in TheUser.GetUserReports(true).OrderBy(a => a.Description).ToList())
                {
                    // SysUser sees user reports even when the denial list names them.
                    if (SysUser || !reportViewDenied.Where(x => x.UserViewID == rp.ID).Any())
                    {
                        // A report with an empty User is shared. Otherwise it is shown only when
                        // its owner matches the current login, ignoring case.
                        if (rp.User.Length == 0 || rp.User.ToLower() == TheUser.UserLogin.ToLower())
                        {
                            // Because the list was sorted by Description, user reports appear in
                            // alphabetical order within each category submenu.
                            foreach (ToolBase t in v.Tools)
                            {
                                if (t.Key == "rpt_menu" + rp.ReportCategoryID)
                                {
                                    m = (PopupMenuTool)t;
                                    AddLeftToolbarMenuButton(m, "user_rpt_" + rp.ID, rp.Description, ZendeTor.Images.Img.None);
                                    anyReports = true;
                                }
                            }
                        }
                    }
                }
                // Hides the menu when no path above added a button, for example a user with the
                // Reports permission whose every view is denied.
                if (!anyReports) { v.SharedProps.Visible = false; return; }
                foreach (ToolBase t in v.Tools)
                {
                    // Category submenus left empty by the filters are hidden. The "Other" submenu
                    // also matches the prefix, but it only exists when it holds items.
                    if (t.Key.StartsWith("rpt_menu") && ((PopupMenuTool)t).Tools.Count == 0) t.SharedProps.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and nothing is shown to the user.
                Methods.LogError("MainPresenter.BuildReportsMenu", ex.Message);
            }
        }

        public IMainView MyMain { get; set; }
        /// <summary>
        /// Read through Constants on every access, so the presenter always sees the current user
        /// object. MyLoc, MySched and the other pass-through properties chain from it.
        /// </summary>
        public IUserInfo TheUser { get { return Constants.TheUser; } }
        public IEhrPresenter EhrPresenter { get; private set; }
        public MessagingCenter MessagingCenter { get { return Constants.TheUser.MessagingCenter; } }
        public DateTime LastSchedCheck { get; set; }
        public DateTime? EncounterFormDate { get; set; }
        public bool SysUser { get { return TheUser.SysUser; } }
        public string DisplayName { get { return TheUser.DisplayName; } }

        /// <summary>
        /// Never returns null: an unset or null note reads as "".
        /// </summary>
        public string NoteText { get { return _NoteText ?? ""; } set { _NoteText = value; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        private ISchedulerData MySched { get { return MyLoc.SchedulerData; } }
        private IEhrDataAccess EhrDataAccess { get; set; }
        private int UserID { get { return TheUser != null ? TheUser.DesktopUserID : 0; } }
        private int FacilityID { get { return MyLoc != null ? MyLoc.ID : 0; } }
        private int StartupPatientID { get; set; }
        private int MessageCount { get; set; }
        private string StyleSetName { get; set; }
        private Guid AppIdentity { get { return TheUser.AppIdentity; } }
        private bool ShowRoom { get { return MyLoc.ShowRoom; } }
        private int PatientInfoCount { get; set; }
        private List<IPatientView> PatientInfo { get; set; }
        private List<ReportDetail> RepViews { get; set; }
        private bool ToolBarBuilt { get; set; }
        private string LocationName { get { return TheUser.Location.Name; } }
        private bool MainFormClosing { get; set; }
        private List<int> AppointIdUpdated { get; set; }
        private bool Shiitake { get { return MyLoc.Shiitake; } }
        private string ProviderDesc { get { return MyLoc.ProviderDesc; } }
        /// <summary>
        /// Falls back to the word "Patient" when the location has an empty patient description.
        /// </summary>
        private string PatientDesc { get { return MyLoc.PatientDesc.Length > 0 ? MyLoc.PatientDesc : "Patient"; } }
        private bool LoadingPatientPopupMenu { get; set; }
        private bool LoggedOut { get; set; }

        public event EventHandler<FormEventArgs> OnShowForm;
        public event EventHandler<CheckinFormEventArgs> OnShowCheckedIn;
        public event EventHandler<PatientPopupMenuEventArgs> OnShowPatientPopupMenu;
        public event EventHandler<ZendeTor.ControlEventArgs> OnShowPeekPopup;
        public event EventHandler OnReloadDiagnosisFavorites;
        public event EventHandler OnShutdown;

        #region Main
        /// <summary>
        /// With display false the exception is only logged. Otherwise it is shown through
        /// Methods.DisplayEx with the location label.
        /// </summary>
        private void DisplayEx(string errWh, Exception ex, bool display = true)
        {
            if (!display)
                Methods.LogError(errWh, ex);
            else
                Methods.DisplayEx(ex, errWh);
        }
        private void DisplayEx(string errWh, string errMsg) { Methods.DisplayEx(errWh, errMsg, false); }
        private void WriteEx(Exception ex, string where) { Methods.WriteEx(ex, where); }

        #region LifeCycle
        /// <summary>
        /// The result of Initialize is handed back to the form through e.Value.
        /// </summary>
        private void MainForm_Initialize(object sender, BoolEventArgs e) { e.Value = Initialize(); }
        private void MainForm_Loading(object sender, EventArgs e)
        {
            // A startup patient takes priority over the LoadOnOpen setting, and this early return
            // also skips CheckStatProcessQ.
            if (StartupPatientID > 0) { LoadPatient(StartupPatientID); return; }

            // Only the Scheduler choice also requires its feature permission. Any value not
            // matched here opens no module.
            var defStart = TheUser.GetUserFacilitySetting("LoadOnOpen");
            if (TheUser.GetFeaturePermission(Constants.Scheduler) && defStart == Constants.Scheduler) LoadScheduler();
            else if (defStart == "EHR" || defStart == "Doctor") LoadEhr();
            else if (defStart == "Therapy") LoadTherapyLog();
            else if (defStart == "Charge Entry") LoadChargeEntry();

            TheUser.CheckStatProcessQ();
        }
        /// <summary>
        /// Once closing has begun, startup queries no longer run.
        /// </summary>
        private void MainForm_RunStartupQueries(object sender, BoolEventArgs e) { if (MainFormClosing) return; RunStartupQueries(e.Value); }
        /// <summary>
        /// The closing flag is set before LogOut, so startup queries raised during shutdown are
        /// ignored. LogOut is skipped if the user already logged out.
        /// </summary>
        private void MainForm_Closing(object sender, FormClosingEventArgs e) { MainFormClosing = true; if (!LoggedOut) LogOut(); }

        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // F1 opens the popup menu only when PatS has a current patient, that is an ID above 0.
            if (e.KeyCode == Keys.F1 && PatS.PatientID > 0)
                LoadPatientPopupMenu(PatS.PatientID);
        }
        /// <summary>
        /// Menu clicks use the same dispatcher as PatS_OnLaunchItem, passing the tool key and its
        /// caption.
        /// </summary>
        private void MainForm_ToolClick(object sender, ToolClickEventArgs e) { HandleToolClick(e.Tool.Key, e.Tool.SharedProps.Caption); }

        private void MainForm_OnChangeLocation(object sender, EventArgs e) { ChangeLocation(); }
        private void MainForm_OnNotificationMessage(object sender, MessageEventArgs e) { MyMain.DisplayMsg(e.Message, ""); }

        private void MyMain_OnLoadChat(object sender, TextEventArgs e) { LoadMessageCenter(e.Value); }
        private void MyMain_OnLoadTask(object sender, IntEventArgs e) { LoadTaskManager(false, 0, e.Value); }
        private void MainForm_OnException(object sender, ExceptionEventArgs e) { DisplayEx(e.Where, e.Ex, e.Display); }

        private void LoadSchedulerData_OnAddSuggestion(object sender, CodeAndDescriptionEventArgs e) { AddSuggestion(e.Code, e.Description); }
        /// <summary>
        /// The setting is saved as the bool's text, "True" or "False". The break means only the
        /// first scheduler view found is updated.
        /// </summary>
        public void ClusterBookSetup_OnChanged(object sender, BoolEventArgs e)
        {
            MyLoc.UpdateFacilitySetting("ClusterBooking", e.Value.ToString());
            foreach (var s in GetControls<NorroTra.Modules.Scheduler.SchedulerView>())
            {
                if (e.Value) s.ShowClusterBooking(true);
                else s.HideClusterBooking();
                break;
            }
        }
        #endregion
        #region General
        private void MessageCenterView_OnRefresh(object sender, EventArgs e) { CheckUnreadMessages(); }
        private void PatS_OnShowWaitCursor(object sender, EventArgs e) { ShowWaitCursor(); }
        private void PatS_OnShowDefaultCursor(object sender, EventArgs e) { ShowDefaultCursor(); }
        private void PatS_OnLaunchItem(object sender, ValueEventArgs e) { HandleToolClick(e.Code, e.Value); }
        private void PatS_OnLoadPatient(object sender, LoadPatientEventArgs e) { LoadPatientForm(e.PatientID, false, false, e.Screen, false, e.ShowWellnessContract, false, e.ShowBalanceContract, e.ShowMembership); }
        private void PatS_OnLoadPaymentRegister(object sender, IdEventArgs e) { PfPatPmt(e.ID); }
        private void PatS_OnShowPatientPopupMenu(object sender, IdEventArgs e)
        {
            LoadPatientPopupMenu(e.ID);
        }
        #endregion
        #region Analytics
        /// <summary>
        /// Opens the report in a new ControlForm with patient ID 0. A failure in Initialize or
        /// loading is logged only, and the form is not shown.
        /// </summary>
        private void Analytics_OnDisplayReport(object sender, ReportEventArgs e)
        {
            var f = new ControlForm();
            var v = new CalroRio.Modules.Report.ReportView();
            InitializeForm(f, v, e.Title);
            try
            {
                v.Initialize(e.Report, 0, e.Title, "Your report is attached");
                SlickLoadForm(f);
            }
            catch (Exception ex) { Methods.LogError("MainPresenter.Analytics_OnDisplayReport", ex); }
        }
        #endregion
        #region Scheduler
        private void ApptReq_OnHasStatus(object sender, TextEventArgs e) { SetStatus(e.Value); }
        #endregion
        #region FileVault
        private void FileVaultView_OnDisplayStatus(object sender, TextEventArgs e) { SetStatus(e.Value); }
        #endregion
        #region LockScreen
        private void LockScreen_OnUnlock(object sender, EventArgs e) { MyMain.UnlockScreen(); }
        #endregion
        #region Calendar
        private void CalPal_OnEventChanged(object sender, CalPalEventArgs e) { SetCalPalTool(e.Msg, e.Count); }
        private void CalPal_OnHasError(object sender, ErrEventArgs e) { DisplayEx(e.ErrWhere, e.ErrMsg); }
        /// <summary>
        /// Detaches the presenter's handlers when the calendar is disposed, so the disposed view no
        /// longer raises events into the presenter.
        /// </summary>
        private void CalPal_Disposed(object sender, EventArgs e)
        {
            var c = (NorroTra.Modules.Calendar.CalendarView)sender;
            c.OnEventChanged -= CalPal_OnEventChanged;
            c.OnHasError -= CalPal_OnHasError;
        }
        #endregion
        #region Note
        //Generic Note Events
        private void Note_OnSaved(object sender, PatientNoteEventArgs e)
        {
            // The scheduler's appointment list is checked for refresh only for the two cases
            // tested here. Patient form notes reload in every case.
            if (e.Value.SchedPopup > 0 || e.Value.NoteTypeID == 4) MySched.CheckRefreshApptList(e.PatientID);

            LoadPatientFormNotes(e.PatientID);
        }
        #endregion
        #region Reports
        /// <summary>
        /// The title and the report both carry the receipt data's patient, and the visit date is
        /// passed along to the report view.
        /// </summary>
        private void VisitReceiptPresenter_OnDisplayReport(object sender, ReportEventArgs e)
        {
            var f = new ControlForm();
            var v = new CalroRio.Modules.Report.ReportView();
            var p = (NorroTra.Modules.Reports.VisitReceiptPresenter)sender;
            InitializeForm(f, v, PatientFormTitle(PatientDesc + " Receipt", p.ReceiptData.PatientID));
            try
            {
                v.Initialize(e.Report, e.PatientID, PatientDesc + " Receipt", "Your receipt is attached", "", true, p.ReceiptData.VisitDate);
                SlickLoadForm(f);
            }
            catch (Exception ex) { Methods.LogError("MainPresenter.VisitReceiptPresenter_OnDisplayReport", ex); }
            // Runs after the try block, so the receipt presenter is disposed even when loading the
            // report fails.
            p.Dispose();
        }
        #endregion
        #region Carrier View
        private void CarrierView_OnLoadLedgerView(object sender, LoadCarrierFormEventArgs e) { ((NorroTra.Modules.CarrierInfo.CarrierView)sender).LoadLedgerView(e); }
        #endregion
        #region Carrier Search
        private void CarrierSearch_OnLoadCarrierGroups(object sender, IntEventArgs e) { LoadCarrierGroups(); }
        private void CarrierSearch_OnLoadCarrier(object sender, IntEventArgs e) { LoadCarrier(e.Value); }
        #endregion
        #region EHR
        /// <summary>
        /// Clearing the reference when the EHR module is disposed keeps EhrPresenter from pointing
        /// at a dead module.
        /// </summary>
        private void Ehr_Disposed(object sender, EventArgs e) { EhrPresenter = null; }
        /// <summary>
        /// An ID above 0 opens that specific therapy log with its date, title and return target.
        /// Otherwise the default log opens. The wait cursor covers either load.
        /// </summary>
        private void Ehr_ShowTherapyLog(object sender, LoadTherapyLogEventArgs e)
        {
            ShowWaitCursor();
            if (e.ID > 0) LoadTherapyLog(e.VisitDate, e.ID, e.Title, e.ReturnTo);
            else LoadTherapyLog();
            ShowDefaultCursor();
        }
        private void Ehr_ShowPatientInfo(object sender, IdEventArgs e) { LoadPatient(e.ID, false, false, false, false, true); }
        private void Ehr_ShowPatientMenu(object sender, IdEventArgs e) { LoadPatientPopupMenu(e.ID); }
        private void Ehr_ShowSystemSetup(object sender, EventArgs e) { LoadSetup("Daily Visit Settings"); }
        private void Ehr_ShowHistory(object sender, DateEventArgs e) { PfHistory(e.ID, e.Value.Value, true); }
        private void Ehr_ShowMdiForm(object sender, ZendeTor.ControlEventArgs e)
        {
            var f = new ControlForm();
            InitializeForm(f, e.Control, e.Title);
            SlickLoadForm(f);
        }
        private void Ehr_LoadForm(object sender, FormEventArgs e) { SlickLoadForm(e.Form); }

        #endregion
        #region Charge Entry
        /// <summary>
        /// Only the exception message reaches DisplayEx, so this goes through the two-string
        /// overload.
        /// </summary>
        private void ChargeEntry_HasError(object sender, ExceptionEventArgs e) { DisplayEx(e.Where, e.Ex.Message); }
        private void ChargeEntry_GetYesNoCancel(object sender, DialogResultEventArgs e) { e.DialogResult = MyMain.GetYesNoCancel(e.Question, e.Title); }
        private void ChargeEntry_GetYesNo(object sender, YesNoEventArgs e)
        {
            e.Result = Methods.GetYesNo(e.Question, e.Title, e.YesLabel, e.NoLabel, e.CancelVisible, true);
        }
        private void ChargeEntry_SignIn(object sender, IntEventArgs e) { PfCheckin(e.Value); }
        /// <summary>
        /// One ItemList view is reused across searches. It is recreated and its handlers hooked
        /// only when missing or disposed, so each instance gets one subscription. Initialize then
        /// loads the patient, fee schedule, item and ordinal for this search.
        /// </summary>
        private void ChargeEntry_ItemSearch(object sender, TranEventArgs e)
        {
            var cep = (NorroTra.Modules.ChargeEntry.ChargeEntryPresenter)sender;

            if (ItemList == null || ItemList.IsDisposed)
            {
                if (ItemList != null) ItemList = null;
                ItemList = new NorroTra.Modules.ChargeEntry.ItemListView();
                ItemList.OnCancel += ItemList_Cancel;
                ItemList.OnFeeSelected += ItemList_FeeSelected;
            }

            var f = new ControlForm();
            InitializeForm(f, ItemList, "Select Fee");
            ItemList.Initialize(cep.PatientID, e.Tran.FeeSchedID, e.Tran.Item, e.Tran.Ordinal, e.FeeSchedItemList);
            SlickLoadForm(f);
        }
        private void ItemList_Cancel(object sender, EventArgs e) { ItemList.Close(); }
        /// <summary>
        /// The charge entry presenter is found by patient ID, and each selected item is written
        /// back at its ordinal. The list closes even when no presenter is found.
        /// </summary>
        private void ItemList_FeeSelected(object sender, ItemEventArgs e)
        {
            var cep = GetChargeEntry(e.PatientID);
            if (cep != null) foreach (var li in e.Items) cep.SetItem(li.Ordinal, li.FeeSchedID, li.ID);
            ItemList.Close();
        }

        private void ChargeEntry_ShowPatientPopup(object sender, ApptEventArgs e) { LoadPatientPopupMenu(e.PatientID); }
        private void ChargeEntry_ShowDailyNote(object sender, VisitEventArgs e) { PfDailyNote(e.PatientCaseID, e.VisitDate); }
        private void ChargeEntry_ShowMdiForm(object sender, ZendeTor.ControlEventArgs e)
        {
            var f = new ControlForm();
            InitializeForm(f, e.Control, e.Title);
            SlickLoadForm(f);
        }

        /// <summary>
        /// The dialog is modal, and credits are applied only if the view reports Saved. The using
        /// block disposes the form after either outcome.
        /// </summary>
        private void ChargeEntry_FromCredit(object sender, OpenCreditEventArgs e)
        {
            var cep = (NorroTra.Modules.ChargeEntry.ChargeEntryPresenter)sender;
            var v = new NorroTra.Modules.ChargeEntry.ChargeEntryOpenCreditView();
            using (var f = new ControlForm())
            {
                InitializeForm(f, v, "Apply Credits");
                v.Initialize(e.PatientID, e.TranList, e.OcApplied);
                f.ShowDialog();
                if (v.Saved) cep.ApplyOpenCredits(v.MyOcApplied);
            }
        }

        /// <summary>
        /// If Initialize fails, its Reason is shown and no transaction starts. The completion
        /// handler is subscribed before Start so the result is not missed.
        /// </summary>
        private void ChargeEntry_Swipe(object sender, SwipeEventArgs e)
        {
            var p = new NorroTra.Modules.Pos.ProcessTransaction(e.PatientID, e.Amount)
            {
                PaymentDate = e.PaymentDate,
                PmtMethodID = e.PmtMethod.ID,
                Note = e.Note,
                ToCredit = e.ToCredit,
                Visit = e.Visit,
                Cep = (NorroTra.Modules.ChargeEntry.ChargeEntryPresenter)sender
            };
            var success = p.Initialize();
            if (!success.Value) { Methods.DisplayMsg(success.Reason, "", false); return; }
            p.OnTranComplete += ProcessTransaction_OnTranComplete;
            p.Start(NorroTra.Modules.Pos.TranType.Sale, e.PaymentProfileID, e.StoreCard);
        }
        /// <summary>
        /// Handles the end of a card sale. A failed sale is reported and cleaned up. An approved
        /// sale is recorded as a payment, and if no payment row results, the sale is voided.
        /// </summary>
        private void ProcessTransactionComplete(NorroTra.Modules.Pos.ProcessTransaction p)
        {
            // A failed sale shows the processor text only when it is non-empty, then detaches the
            // handler and disposes the transaction.
            if (!p.Success)
            {
                if (p.ResponseDescription.Length > 0) Methods.DisplayMsg(p.ResponseDescription, "Payment Problem", true);
                p.OnTranComplete -= ProcessTransaction_OnTranComplete;
                p.Dispose();
                return;
            }

            // Success is reset before Void so the flag afterwards reflects only the void's
            // outcome. A generic message stands in when no response text is given.
            void VoidSale()
            {
                p.Success = false;
                p.Void(p.TransactionID);
                if (!p.Success)
                {
                    if (p.ResponseDescription.Length > 0) Methods.DisplayMsg(p.ResponseDescription, "Credit Card Transaction Issue", true);
                    else Methods.DisplayMsg("The transaction failed to be voided", "Credit Card Transaction Issue", true);
                }
            }

            int pid = 0;
            try
            {
                using (var pb = new PaymentBp(TheUser.ConnectionString))
                {
                    // The new payment ID is returned. A value of 0 or below means no row was
                    // created.
                    pid = pb.InsertPayment(TheUser.UserLogin, p.PatientID, p.PaymentDate, p.PmtMethodID, p.Amount, p.GetTransactionID(), p.Note, 0, p.PosID);
                    if (pid > 0)
                    {
                        // Links the POS transaction record to the new payment ID.
                        pb.UpdatePosTransactionRefID(p.PosID, pid);
                        using (var posBp = new PosBp(TheUser.ConnectionString))
                        {
                            var posTransaction = posBp.GetPosTransaction(p.PosID);
                            // A payment profile is saved only when the card alias was requested
                            // and the processor returned a non-empty alias.
                            if (p.SaveCardAlias && posTransaction.Alias.Length > 0)
                            {
                                using (var ppbp = new PaymentProfileBp(TheUser.ConnectionString))
                                {
                                    ppbp.InsertPaymentProfile(p.PatientID, posTransaction);
                                }
                            }
                        }
                        // The charge entry presenter is told whether this produced a credit or a
                        // payment tied to the visit.
                        if (p.ToCredit) p.Cep.CreditCreated(pid, true);
                        else p.Cep.PaymentCreated(pid, true, p.Visit);
                    }
                    else
                    {
                        VoidSale();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // If pid is already above 0, the payment row exists and a later step threw, so the
                // sale is not voided.
                DisplayEx("ChargeEntry.Swipe.InsertPayment", ex);
                // No payment row exists, so the approved charge is voided.
                if (pid <= 0) VoidSale();
            }
            // Detaches the completion handler before disposing, so the presenter holds no
            // subscription to the disposed transaction.
            p.OnTranComplete -= ProcessTransaction_OnTranComplete;
            p.Dispose();
        }
        #endregion
        #endregion
    }
}
