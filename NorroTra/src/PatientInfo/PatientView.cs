/*
 * Shows one patient's record as a toolbar over a tab strip, where every tab shares one content
 * page and each tab's view is placed into a single fill panel when the tab is selected. Initialize
 * must follow the constructor: it sets tool images and captions, and hides tools and tabs based on
 * the location's settings, the user's permissions and the patient's own data. It then shows either
 * notes or patient information and starts two worker threads that check the patient portal and
 * linked accounts. The info, case, insurance, diagnosis and contract views are built here on first
 * use and cached. Notes, ledger, attachment, weight-loss and doctor views are requested through
 * OnLoad* events, and the owner hands them back through the matching public Load*View method.
 * Toolbar clicks go through HandleToolClick to dialogs for cases, insurance, groups, links,
 * export, merge and deletion, and results reach the rest of the program through TheUser and its
 * MainPresenter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NorroTra.Modules.Diagnosis;
using NorroTra.Modules.Search;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientView : UserControl, IPatientView
    {
        #region Private Controls

        /// <summary>
        /// Cached child views. Each stays null until its tab is first selected and is then reused,
        /// so returning to a tab keeps that view's state instead of rebuilding it.
        /// </summary>
        private PatientInfoView InfoView;
        private PatientCaseTabView CaseTabView;
        private BasicCaseView BasicCaseView;
        private PatientInsTabView InsView;
        private CaseDiagPresenter DiagPresenter;
        private PatientContractTabView ContractView;
        /// <summary>
        /// These five views are never constructed here. A tab first raises an OnLoad* event, and
        /// the field is filled only when the owner calls the matching public Load*View method, so
        /// null means no view has been supplied yet.
        /// </summary>
        private IPatientNotesView NotesView = null;
        private ILedgerView LedgerView = null;
        private IFileVaultView AttachView = null;
        private IWeightLossView WeightLossView = null;
        private IEhrInfoView EhrView = null;
        /// <summary>
        /// The one panel on the shared tab page that holds whichever view is current. LoadControl
        /// creates it on its first call.
        /// </summary>
        private UltraPanel FillPanel;

        #endregion

        #region Events

        /// <summary>
        /// Raised to ask the owner to build views or open related screens. Every call site uses
        /// ?.Invoke, so an event with no handler is simply skipped.
        /// </summary>
        public event EventHandler OnLoadNotesView;
        public event EventHandler<IdEventArgs> OnLoadLedgerView;
        public event EventHandler OnLoadAttachView;
        public event EventHandler OnLoadWeightLossView;
        public event EventHandler<IntEventArgs> OnLoadEhrInfoView;
        public event EventHandler<PatientLogEventArgs> OnEditPatientLogItem;
        public event EventHandler<IdEventArgs> OnLoadPatientFinCats;
        public event EventHandler<IntEventArgs> OnLoadPatientAuth;
        public event EventHandler<IntEventArgs> OnLoadPatientCcOnFile;
        public event EventHandler<IntEventArgs> OnLoadEb;
        public event EventHandler<IntEventArgs> OnShowComms;
        public event EventHandler<IntEventArgs> OnAddPaymentMethod;
        public event EventHandler<IntEventArgs> OnReload;

        #endregion

        #region Properties

        /// <summary>
        /// TheUser, MyLoc and PatientData are recomputed on every access rather than stored. Every
        /// patient lookup therefore goes through the location by PatientID and returns whatever the
        /// location currently holds.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }

        private ILocationData MyLoc { get { return TheUser.Location; } }

        /// <summary>
        /// Depends on PatientID. Before Initialize assigns it, this looks up patient 0.
        /// </summary>
        private IPatientData PatientData { get { return MyLoc.GetMyPatient(PatientID); } }

        /// <summary>
        /// Stays false until the last step of Initialize. Both tab-change handlers return early
        /// while it is false, so hiding tabs or changing the selection during setup loads no views.
        /// </summary>
        private bool Initialized { get; set; }

        /// <summary>
        /// Gives "" when no tab is selected, so key comparisons such as the one in ShowContractTab
        /// need no null check.
        /// </summary>
        private string SelectedTab { get { return TabMain.SelectedTab?.Key ?? ""; } }

        /// <summary>
        /// Flipped by the show_case tool. It is passed to CaseTabView both when that view is
        /// created and on each reload.
        /// </summary>
        private bool InactiveCasesVisible { get; set; }

        /// <summary>
        /// Set on the UI thread from CheckPatientPortal's result. Any nonzero value, including -1,
        /// makes the nph tool open the portal view instead of asking for an email address.
        /// </summary>
        private int PatientPortalUserID { get; set; }

        /// <summary>
        /// Read from the location each time. When true, Initialize hides most tools and tabs, and
        /// LoadCases uses BasicCaseView instead of the tabbed case view.
        /// </summary>
        private bool Shiitake { get { return MyLoc.Shiitake; } }

        /// <summary>
        /// Falls back to "Patient" when the location's description is empty. For example, "Client"
        /// makes the info tab read "Client Information", while "" makes it "Patient Information".
        /// </summary>
        private string PatientDesc { get { return MyLoc.PatientDesc.Length > 0 ? MyLoc.PatientDesc : "Patient"; } }

        /// <summary>
        /// Assigned in Initialize. Every data lookup, child view and raised event in this class
        /// uses it.
        /// </summary>
        public int PatientID { get; set; }

        /// <summary>
        /// Set to true once the owner has supplied the matching view through LoadWeightView or
        /// LoadLedgerView.
        /// </summary>
        public bool WeightLossLoaded { get; set; }

        public bool LedgerLoaded { get; set; }

        public int HeightInches { get; }

        public int GoalWeight { get; }


        #endregion

        #region Initialization

        public PatientView()
        {
            // Builds the designer's toolbar and tabs only. No data is loaded until Initialize
            // runs.
            InitializeComponent();
        }

        /// <summary>
        /// Configures the toolbar and tabs for one patient and shows the first view. PatientID is
        /// assigned below before PatientData is first read in the non-Shiitake branch. The captions
        /// just above it use only location data. showNotes chooses whether the owner is asked for
        /// the notes view or the info view is loaded directly.
        /// </summary>
        public void Initialize(int patientId, bool showNotes)
        {
            TbmMain.FormatToolbarManager(5);
            // Tool keys must match those the designer added to TbmMain, because each is looked up
            // by its string key.
            TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.sign_out_alt;
            TbmMain.Tools["util_menu"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.cog;
            TbmMain.Tools["add_case"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.clipboard;
            TbmMain.Tools["show_case"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.eye;
            TbmMain.Tools["add_ins"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.info_square;
            TbmMain.Tools["form"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.file_alt;
            TbmMain.Tools["eb"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.tasks;
            TbmMain.Tools["auth"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.user_lock;
            TbmMain.Tools["on_file"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.credit_card_front;
            TbmMain.Tools["add_balance_contract"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.money_bill_alt;
            TbmMain.Tools["add_wellness_contract"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.wellness_green;
            TbmMain.Tools["fincat"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.dollar_sign;
            TbmMain.Tools["delete"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.trash_alt;
            TbmMain.Tools["acctno"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.key;
            TbmMain.Tools["merge"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.merge;
            TbmMain.Tools["nph"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.envelope;
            TbmMain.Tools["messages"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.envelope;
            TbmMain.Tools["patient_menu"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.magic;
            TbmMain.Tools["export"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.file_export;
            TbmMain.Tools["link"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.link;
            TbmMain.Tools["chk"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.user_check;

            // The nph tool's caption depends on the location. CheckPatientPortal may later replace
            // it with a portal caption.
            if (Shiitake)
                TbmMain.Tools["nph"].SharedProps.Caption = "Send Intake Form";
            else
                TbmMain.Tools["nph"].SharedProps.Caption = "Send " + PatientDesc + " Portal Link";
            TbmMain.Tools["delete"].SharedProps.Caption = "Delete " + PatientDesc + " Record";
            TabMain.Tabs["info"].Text = PatientDesc + " Information";
            // Must come before any PatientData access, because that property looks the patient up
            // by this ID.
            PatientID = patientId;

            // In this mode a fixed set of tools and tabs is hidden whatever the patient's data.
            // The contract tab is hidden through ShowContractTab so that the selection moves off
            // it if it was selected.
            if (Shiitake)
            {
                foreach (var key in new string[]
                {
                    "add_case",
                    "show_case",
                    "add_ins",
                    "eb",
                    "auth",
                    "on_file",
                    "add_balance_contract",
                    "add_wellness_contract",
                    "fincat",
                    "export",
                    "link",
                    "form"
                })
                    TbmMain.Tools[key].SharedProps.Visible = false;

                // The Shiitake branch never hides the ledger, notes, attachments and case tabs.
                foreach (var key in new string[] { "ins", "diag", "ppm", "weight", "ehr" })
                    TabMain.Tabs[key].Visible = false;

                ShowContractTab(false);
            }
            else
            {
                // case
                if (!PatientData.GetCases().Where(x => !x.Active).Any())
                    TbmMain.Tools["show_case"].SharedProps.Visible = false;

                // payment methods
                if (PatientData.PaymentProfileCount == 0)
                    TbmMain.Tools["on_file"].SharedProps.Visible = false;

                // contracts
                if (!MyLoc.BalanceContractOn)
                    TbmMain.Tools["add_balance_contract"].SharedProps.Visible = false;

                // The wellness tool is hidden when the location has wellness contracts off, or
                // when the patient already has an active wellness contract.
                if (!MyLoc.WellnessContractOn || PatientData.ActiveWellness())
                    TbmMain.Tools["add_wellness_contract"].SharedProps.Visible = false;

                // import/export
                TbmMain.Tools["export"].SharedProps.Visible = TbmMain.Tools["link"].SharedProps.Visible =
                    TheUser.SysUser || (TheUser.GetFeaturePermission(Constants.ExportPatients) && TheUser.DatabaseCount > 1);

                // weight loss
                TabMain.Tabs["weight"].Visible = MyLoc.CheckFacilitySetting(Constants.WeightLoss);

                // ledger
                TabMain.Tabs["ledger"].Visible = TheUser.GetFeaturePermission(Constants.Billing);

                // doctor
                TabMain.Tabs["ehr"].Visible = TheUser.GetFeaturePermission(Constants.EHR);

                // The contract tab stays visible only when the patient has at least one balance
                // contract, wellness contract or membership. LoadContracts shows it again later if
                // needed.
                if (!PatientData.HasBalanceContract() && !PatientData.HasWellnessContract() && !PatientData.HasMembership())
                    ShowContractTab(false);

                // The insurance tab is shown when the patient has any insurance records or any
                // temporary insurance records.
                TabMain.Tabs["ins"].Visible = PatientData.GetInsAll().Count > 0 || PatientData.GetInsTemps().Count > 0;

                // eb
                if (!MyLoc.HasEb())
                    TbmMain.Tools["eb"].SharedProps.Visible = false;

                // The forms tool needs both the location's PatientForms flag and facility forms.
                // The checklist tool needs only the flag.
                TbmMain.Tools["form"].SharedProps.Visible = MyLoc.PatientForms && MyLoc.CheckFacilityForms();
                TbmMain.Tools["chk"].SharedProps.Visible = MyLoc.PatientForms;
            }

            // Sets the group tool's image and tooltip from the patient's current groups.
            SetGroupTool();

            // With showNotes, the owner is expected to answer OnLoadNotesView by calling
            // LoadNotesView, which puts the notes view into the panel. Otherwise the info view is
            // loaded here.
            if (showNotes)
                OnLoadNotesView?.Invoke(this, EventArgs.Empty);
            else
                LoadInfo();

            // The portal and link lookups hit the database on their own threads, so Initialize
            // returns without waiting for them.
            var t = new Thread(CheckPatientPortal);
            t.Start();


            var linkThread = new Thread(CheckPatientLinks);
            linkThread.Start();

            // Set last, so the tab selection changes made above do not trigger view loads through
            // the tab handlers.
            Initialized = true;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Shows ctrl as the only child of the fill panel. Clear removes the previous view without
        /// disposing it, so cached views can be added back later with their state intact.
        /// </summary>
        private void LoadControl(Control ctrl)
        {
            if (FillPanel == null)
            {
                FillPanel = new UltraPanel { Dock = DockStyle.Fill, AutoScroll = true };
                TabControlPage.Controls.Add(FillPanel);
            }

            if (FillPanel.ClientArea.Controls.Count > 0)
                FillPanel.ClientArea.Controls.Clear();

            FillPanel.ClientArea.Controls.Add(ctrl);
        }

        /// <summary>
        /// Runs on a worker thread. It looks up portal data for this patient, and when there is a
        /// portal user or any pending task it posts the caption, image and PatientPortalUserID
        /// update to the UI thread. For example, ID 57 gives id 57 and caption "Patient Portal: "
        /// plus the email, while ID 0 with two tasks gives id -1 and caption "Patient Portal".
        /// </summary>
        private void CheckPatientPortal()
        {
            try
            {
                using (var bp = new CommonBp(TheUser.ConnectionString))
                {
                    var o = bp.PatientPortalLookup(TheUser.LocationID, PatientID);
                    if (o.ID > 0 || o.Tasks.Count > 0)
                    {
                        // -1 stands for tasks without a portal user. Because it is still nonzero,
                        // the nph tool opens the portal view instead of prompting for an email.
                        var id = o.ID > 0 ? o.ID : -1;

                        var s = o.ID > 0 ? "Patient Portal: " + o.Email : "Patient Portal";
                        // BeginInvoke queues the control updates onto the UI thread, because this
                        // method runs on a worker thread.
                        BeginInvoke((MethodInvoker)delegate
                        {
                            PatientPortalUserID = id;
                            Ultra.SetToolCaptionAndImage(TbmMain.Tools["nph"] as ButtonTool, s, Properties.Resources.user);
                            TbmMain.Tools["nph"].SharedProps.Caption = s;
                            TbmMain.Tools["nph"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.user;
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the nph tool keeps the caption Initialize gave it.
                Methods.LogError("PatientView.CheckPatientPortal", ex);
            }
        }

        /// <summary>
        /// Builds the info view once, wiring its email and communications events. The second
        /// argument to Initialize comes from the ShowEmailRefused facility setting.
        /// </summary>
        private void LoadInfo()
        {
            if (InfoView == null)
            {
                InfoView = new PatientInfoView();
                InfoView.OnHasEmail += InfoView_OnHasEmail;
                InfoView.OnShowComms += InfoView_OnShowComms;
                InfoView.Initialize(PatientID, MyLoc.CheckFacilitySetting("ShowEmailRefused"));
            }


            LoadControl(InfoView);
        }

        /// <summary>
        /// When patientCaseId is 0, it picks a case in this order: the default case; otherwise the
        /// first active case, made default; otherwise the first case of any kind, made default;
        /// otherwise a new default case is inserted. For example, with cases A (inactive) and B
        /// (active, not default), B becomes default and is shown.
        /// </summary>
        private void LoadCases(int patientCaseId)
        {
            if (patientCaseId == 0)
            {
                var defCase = PatientData.GetCases().Where(x => x.IsDefault);
                if (defCase.Any())
                {
                    patientCaseId = defCase.First().ID;
                }
                else
                {
                    var activeCase = PatientData.GetCases().Where(x => x.Active);
                    if (activeCase.Any())
                    {
                        PatientData.UpdateDefaultCase(activeCase.First().ID);
                        patientCaseId = activeCase.First().ID;
                    }
                    else
                    {
                        var firstCase = PatientData.GetCases();
                        if (firstCase.Any())
                        {
                            PatientData.UpdateDefaultCase(firstCase.First().ID);
                            patientCaseId = firstCase.First().ID;
                        }
                        else
                        {
                            // no cases exist at all, so create one
                            using (var bp = new PatientBp(TheUser.ConnectionString))
                                bp.InsertPatientCaseDefault(PatientID, TheUser.UserLogin);

                            // Reloads the cases so that DefCaseID reflects the case just inserted.
                            PatientData.LoadCases();
                            patientCaseId = PatientData.DefCaseID;
                        }
                    }
                }
            }

            // The basic view is initialized only once, with the case chosen on the first call.
            // Later calls just show it again.
            if (Shiitake)
            {
                if (BasicCaseView == null)
                {
                    BasicCaseView = new BasicCaseView();
                    BasicCaseView.Initialize(PatientID, patientCaseId);
                    BasicCaseView.Dock = DockStyle.Fill;
                }

                LoadControl(BasicCaseView);
            }
            else
            {
                // cis marks a view that was just created and already initialized with
                // patientCaseId, so the Reload below is skipped for it.
                bool cis = false;

                if (CaseTabView == null)
                {
                    CaseTabView = new PatientCaseTabView();
                    CaseTabView.Initialize(PatientID, patientCaseId, InactiveCasesVisible);
                    CaseTabView.OnCopyCase += CaseTabView_OnCopyCase;
                    CaseTabView.OnDeleteCase += CaseTabView_OnDeleteCase;
                    CaseTabView.OnNewFinCat += CaseTabView_OnNewFinCat;
                    CaseTabView.OnActiveChanged += CaseTabView_OnActiveChanged;
                    CaseTabView.OnDefaultCaseSet += CaseTabView_OnDefaultCaseSet;
                    CaseTabView.Dock = DockStyle.Fill;
                    cis = true;
                }

                LoadControl(CaseTabView);

                // An existing view is reloaded to the requested case only when the ID is positive.
                if (patientCaseId > 0 && !cis)
                    CaseTabView.Reload(patientCaseId, InactiveCasesVisible);
            }
        }

        /// <summary>
        /// Built once with 0 as its second argument. Later visits only show the cached view, and
        /// callers that need a specific record call InsView.Reload themselves.
        /// </summary>
        private void LoadIns()
        {
            if (InsView == null)
            {
                InsView = new PatientInsTabView();
                InsView.Initialize(PatientID, 0);
                InsView.OnDelete += InsView_OnDelete;
                InsView.OnCopy += InsView_OnCopy;
                InsView.OnCarrierChanged += InsView_OnCarrierChanged;
                InsView.Dock = DockStyle.Fill;
            }

            LoadControl(InsView);
        }

        /// <summary>
        /// The presenter is created once. Its diagnoses are reloaded for the current default case
        /// on every visit, so changes made under another tab appear.
        /// </summary>
        private void LoadDiags()
        {
            if (DiagPresenter == null)
                DiagPresenter = new CaseDiagPresenter(PatientID, new DiagListView());

            DiagPresenter.View.Dock = DockStyle.Fill;
            LoadControl(DiagPresenter.View);
            DiagPresenter.LoadDiags(PatientData.DefCaseID, false);
        }

        /// <summary>
        /// When the contract tab is about to be hidden while selected, the selection moves to the
        /// info tab first. Once Initialized is true, that selection change loads the info view
        /// through TabMain_SelectedTabChanged.
        /// </summary>
        private void ShowContractTab(bool visible)
        {
            if (!visible && SelectedTab == "ppm") // is about to disappear, move focus back to 1st tab
                TabMain.SelectedTab = TabMain.Tabs["info"];

            TabMain.Tabs["ppm"].Visible = visible;
        }

        /// <summary>
        /// Builds the contract view once and always makes the contract tab visible, since
        /// Initialize or OnHide may have hidden it. A non-empty tab key also selects that sub-tab,
        /// while "" leaves the sub-tab unchanged.
        /// </summary>
        private void LoadContracts(string tab = "")
        {
            if (ContractView == null)
            {
                ContractView = new PatientContractTabView();
                ContractView.Initialize(PatientID);
                ContractView.OnHide += ContractView_OnHide;
                ContractView.OnViewPayment += ContractView_OnViewPayment;
                ContractView.OnAddPaymentMethod += ContractView_OnAddPaymentMethod;
                ContractView.Dock = DockStyle.Fill;
            }

            ShowContractTab(true);
            LoadControl(ContractView);
            if (tab.Length > 0)
                ContractView.SelectTab(tab);
        }

        /// <summary>
        /// On first use it only raises OnLoadLedgerView, and the owner must call LoadLedgerView to
        /// show the ledger. ContractView_OnViewPayment relies on LedgerView being set as soon as
        /// this returns.
        /// </summary>
        private void LoadLedger()
        {
            if (LedgerView == null)
            {
                OnLoadLedgerView?.Invoke(this, new IdEventArgs(PatientID));
            }
            else
                LoadControl((Control)LedgerView);
        }

        /// <summary>
        /// Opens a maximized carrier search. A selected ID of 0 means the user cancelled, a
        /// positive ID creates patient insurance for that carrier, and a negative ID creates a
        /// temporary insurance record instead.
        /// </summary>
        private void AddInsurance()
        {
            try
            {
                int carrierID = 0;
                using (ZendeTor.ControlForm f = new ZendeTor.ControlForm())
                {
                    using (NorroTra.Modules.Search.CarrierSearchView v = new NorroTra.Modules.Search.CarrierSearchView())
                    {
                        f.InitializeForm(v, "Select Carrier");
                        v.Initialize(true, true, "", true);
                        f.WindowState = FormWindowState.Maximized;
                        f.ShowDialog();
                        carrierID = v.SelectedID;
                    }
                }

                // 0 means the search closed without a selection.
                if (carrierID == 0)
                    return;

                if (carrierID > 0)
                {
                    // Returns when the result is null or has ID 0, meaning no record was created.
                    var pi = PatientData.CreatePatientIns(carrierID, TheUser.UserLogin);

                    if (pi == null || pi.ID == 0)
                        return;

                    // LoadIns comes before InsView.Reload because it creates InsView on first use.
                    // The tab is made visible because it is hidden while the patient has no
                    // insurance.
                    LoadIns();
                    TabMain.Tabs["ins"].Visible = true;
                    TabMain.SelectedTab = TabMain.Tabs["ins"];
                    InsView.Reload(pi.ID);

                    // The case tab shows insurance too, so it is refreshed if it has been built.
                    CaseTabView?.ReloadIns();
                }
                else
                {
                    // Temporary path. The negative carrier ID is not passed on; only the patient
                    // and user are sent.
                    PatientInsTemp pit;

                    using (var bp = new InsuranceBp(TheUser.ConnectionString))
                        pit = bp.PatientInsTemp(new PatientInsTemp { PatientID = PatientID, User = TheUser.UserLogin });
                    if (pit == null || pit.ID == 0)
                        return;

                    LoadIns();
                    TabMain.Tabs["ins"].Visible = true;
                    TabMain.SelectedTab = TabMain.Tabs["ins"];
                    // The temporary record's ID is passed negated. For example, pit.ID 12 reloads
                    // as -12.
                    InsView.Reload(-pit.ID);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the search or create steps is shown to the user under this label.
                ex.DisplayEx("PatientView.CarrierSearch");
            }
        }

        /// <summary>
        /// Asks for the new record's effective date, starting from the source record's EffDate.
        /// Cancelling the prompt or getting no record back ends it without changes.
        /// </summary>
        private void CopyInsurance(int id)
        {
            var response = Methods.GetDate("New Insurance Record", "What is the effective date for the new insurance record?",
                PatientData.GetIns(id).EffDate, DateTime.Now.AddYears(1));
            if (!response.Success)
                return;

            // Uses the date the user chose. A null or ID-0 result stops before any view is
            // touched.
            var pi = PatientData.CopyPatientIns(id, response.Date.Value, TheUser.UserLogin);

            if (pi == null || pi.ID == 0)
                return;

            LoadIns();
            TabMain.Tabs["ins"].Visible = true;
            TabMain.SelectedTab = TabMain.Tabs["ins"];
            InsView.Reload(pi.ID);
        }

        /// <summary>
        /// The server check runs first, and a non-empty message blocks deletion. After
        /// confirmation, each case is deleted and then the patient. Success broadcasts
        /// PatientUpdated for this ID. This method does not close the view.
        /// </summary>
        private void DeletePatient()
        {
            try
            {
                using (var bp = new PatientBp(TheUser.ConnectionString))
                {
                    var msg = bp.CheckDeletePatient(PatientID);
                    if (msg.Length > 0)
                    {
                        Methods.DisplayMsg(msg, "Delete Patient");
                        return;
                    }
                }

                if (!Methods.GetYesNo(string.Format("Are you certain you want to delete patient #{0}?", PatientData.AcctNo), "Delete Patient"))
                    return;

                using (var bp = new PatientBp(TheUser.ConnectionString))
                {
                    // Deletes each case returned for the patient, one call per case with an empty
                    // first argument, before deleting the patient.
                    foreach (var i in bp.GetPatientCaseList(PatientID))
                        bp.DeletePatientCase("", i.ID);

                    // A false Value shows the response's Reason to the user. Cases deleted in the
                    // loop above are not restored.
                    var response = bp.DeletePatient(PatientID);
                    if (response.Value)
                    {
                        TheUser.HasMessage(MessageType.PatientUpdated, PatientID);
                        Methods.DisplayMsg("The patient was deleted successfully.", "Delete Patient");
                    }
                    else
                        Methods.DisplayMsg("There was a problem deleting the patient:\r\n\r\n" + response.Reason, "Delete Patient Failed");
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientView.DeletePatient");
            }
        }

        /// <summary>
        /// The prompt is prefilled with the current account number. Blank or whitespace-only input
        /// cancels. The number is stored trimmed and upper-cased, so " ab12 " is saved as "AB12".
        /// </summary>
        private void ChangeAcctNo()
        {
            var acctNo = Methods.GetValue("Change Patient Account #", string.Format("Enter a new account #.  Current account # is {0}", PatientData.AcctNo), null, Font, 10, false, PatientData.AcctNo);
            if (acctNo.Trim() == "")
                return;

            try
            {
                using (var bp = new PatientBp(TheUser.ConnectionString))
                {
                    // On success, the cached AcctNo is updated and a PatientAcctNoChanged message
                    // carrying the new number is broadcast. On failure, the response's Reason is
                    // shown.
                    var response = bp.ChangeAcctNo(PatientID, acctNo.Trim().ToUpper());
                    if (response.Value)
                    {
                        PatientData.AcctNo = acctNo.Trim().ToUpper();
                        var mea = new MessageEventArgs(TheUser.AppIdentity, MyLoc.ID, MessageType.PatientAcctNoChanged, MessageSource.Patient) { PatientID = PatientID, Payload = PatientData.AcctNo };
                        TheUser.MessagingCenter.HasMessage(mea, true);
                    }
                    else
                        Methods.DisplayMsg(response.Reason, "Change Account # Failed");
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientView.ChangeAcctNo");
            }
        }

        /// <summary>
        /// Merges this patient into the selected account, per the confirmation text. Selecting
        /// nothing or this same patient stops early. On success, the user is given access to the
        /// target, the owner is asked to reload with the target's ID, and PatientUpdated is
        /// broadcast for this patient.
        /// </summary>
        private void MergePatient()
        {
            using (var p = new SearchPresenter("Find Patient", "Select the patient account to merge with", ""))
            {
                p.Start();
                if (p.SelectedID == 0) return;

                if (p.SelectedID == PatientID)
                {
                    Methods.DisplayMsg("You have selected the same account.  Merge operation cancelled.", "Merge Patient");
                    return;
                }

                // The confirmation names the target by the AcctNo column of the selected search
                // row.
                if (!Methods.GetYesNo(string.Format("The merge operation will move all cases, insurance, charges, and payments into Account #{0}.\r\nAre you sure this is what you want to do?", p.SelectedRow.RString("AcctNo")), "Merge Patient"))
                    return;

                try
                {
                    using (var bp = new PatientBp(TheUser.ConnectionString))
                    {
                        if (bp.MergePatientAccounts(PatientID, p.SelectedID, TheUser.UserLogin))
                        {
                            TheUser.InsertUserPatientAccess(p.SelectedID);
                            OnReload?.Invoke(this, new IntEventArgs(p.SelectedID));
                            TheUser.HasMessage(MessageType.PatientUpdated, PatientID);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Merge errors are shown to the user, unlike tool-click errors, which
                    // HandleToolClick only logs.
                    Methods.DisplayMsg("There was an issue trying to merge the accounts:\r\n\r\n" + ex.Message, "Merge Failed");
                }
            }
        }

        /// <summary>
        /// Opens the new-case dialog modally. A positive copyCaseID passes that case as the source,
        /// and mustBeDefault goes straight to NewCaseView. NewCase_OnSave does the refresh once the
        /// case is saved.
        /// </summary>
        private void AddNewCase(int copyCaseID, bool mustBeDefault)
        {
            using (ControlForm f = new ControlForm())
            {
                using (NewCaseView v = new NewCaseView())
                {
                    v.Initialize(PatientID, mustBeDefault, copyCaseID > 0 ? PatientData.GetCase(copyCaseID) : null);
                    f.InitializeForm(v, string.Format("New Case for {0}", PatientData.Name));
                    v.OnSave += NewCase_OnSave;
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Lists facility forms by description in a multi-select search. Its function button sends
        /// the selected forms through SelectForm_OnFunction. Rows still selected when the search
        /// ends are opened through MainPresenter.LoadForm.
        /// </summary>
        private void SelectForm()
        {
            var formList = MyLoc.GetFacilityForms();
            if (formList.Count == 0)
                return;

            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Description");
            dt.Columns.Add("Funcs");

            // The Funcs text is what SelectForm_OnFunction later receives as e.Value, and "Send to
            // Kiosk" is compared exactly there, so these strings must stay in step.
            foreach (var i in formList.OrderBy(x => x.Description))
                dt.Rows.Add(new object[] { i.ID, i.Description, i.KioskOnly ? "Send to Kiosk" : "Send to Patient Portal/Kiosk" });

            var columns = new List<NorroTra.Model.Cf> { new NorroTra.Model.Cf("Description") };

            using (var p = new SearchPresenter("Select Forms", dt, "", null, columns, true, false, true, true, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "View Form"))
            {
                p.OnFunction += SelectForm_OnFunction;
                p.Start();

                if (p.SelectedRows == null)
                    return;

                foreach (DataRow row in p.SelectedRows.Rows)
                    TheUser.MainPresenter.LoadForm(PatientID, row.RId(), row.RDescription());
            }
        }

        /// <summary>
        /// e.Value carries the Funcs text of the function used. For each selected row, a FORM task
        /// is inserted with the form's JSON payload, and the last argument is true only for "Send
        /// to Kiosk". Failures with their reasons and successes are gathered for the messages that
        /// follow.
        /// </summary>
        private void SelectForm_OnFunction(object sender, TextEventArgs e)
        {
            var p = (SearchPresenter)sender;

            try
            {
                var failed = new List<string>();
                var success = new List<string>();
                var sendEmailList = new List<FacilityForm>();

                foreach (DataRow row in p.GetSelectedRows().Rows)
                {
                    var id = row.RId();
                    var desc = row.RDescription();
                    var response = TheUser.InsertTask(PatientID, "FORM", new FacilityFormInfo(id, Methods.GetPatientNameFormal(PatientID), desc, "Please sign").ToJson(), e.Value == "Send to Kiosk");
                    if (!response.Value)
                        failed.Add(desc + " failed to send: " + response.Reason);
                    else
                    {
                        success.Add(desc);
                        sendEmailList.Add(new FacilityForm(id, desc));
                    }
                }

                // The search is closed before any message boxes are shown.
                p.Close();

                if (failed.Count > 0)
                    Methods.DisplayMsg(failed.AddCommasWithAnd(), "Form Errors");

                if (success.Count > 0)
                {
                    // The verb follows the count: one form gives "was", more give "were". The
                    // destination text follows the same kiosk test used for the task insert.
                    if (Methods.GetYesNo(success.AddCommasWithAnd() + " " + (success.Count == 1 ? "was" : "were") + " successfully sent to " + (e.Value == "Send to Kiosk" ? "the kiosk" : "the patient portal and kiosk") + ".\r\n\r\nWould you like to send an email alerting the patient?", "Forms Sent"))
                    {
                        // The email prompt is prefilled from the patient record. An empty or
                        // invalid address ends silently, without sending.
                        var email = Methods.GetValue(MyLoc.PatientDesc + " Email Address", "Please confirm the " + PatientDesc.ToLower() + "'s email address", PatientData.Email, 50);
                        if (email.Length == 0) return;
                        if (!Methods.EmailIsValid(email)) return;
                        TheUser.SendNewPatientEmail(PatientID, email, PatientData.FirstName, null, "", false, sendEmailList);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("CreateFormTask");
            }
        }

        /// <summary>
        /// Only a positive ID from the checklist call opens the new checklist.
        /// </summary>
        private void AddChecklist()
        {
            var id = TheUser.MainPresenter.AddPatientChecklist(PatientID, 0, true);
            if (id > 0)
                TheUser.MainPresenter.LoadPatientCheckList(PatientID, id);
        }

        private void LoadMessageCenter()
        {
            Methods.LoadMessageCenter(PatientID);
        }

        /// <summary>
        /// Refuses to delete a patient's last case. If the case has records attached, the user must
        /// pick another case to receive them; otherwise a plain yes/no confirmation is asked.
        /// Records are moved before the case is deleted.
        /// </summary>
        private void DeleteCase(int id)
        {
            if (PatientData.GetCases().Count == 1)
            {
                Methods.DisplayMsg("Patients must have at least one case in the system.  This is the last case for this patient, so it cannot be deleted.", "Delete Case");
                return;
            }

            List<PatientCaseRecordCount> l;
            var attachCaseID = 0;

            using (var bp = new PatientBp(TheUser.ConnectionString))
                l = bp.GetPatientCaseRecordCount(id);

            if (l.Where(x => x.Count > 0).Any())
            {
                var msg = "";
                // Builds a comma list of the non-zero counts, using Singular or Plural by count.
                // For example, counts 2 and 1 with Plural "charges" and Singular "note" give "2
                // charges, 1 note".
                foreach (var cr in l.Where(x => x.Count > 0))
                    msg += (msg.Length > 0 ? ", " : "") + string.Format("{0} {1}", cr.Count, cr.Count == 1 ? cr.Singular : cr.Plural);

                var dt = new DataTable();
                dt.Columns.Add("ID", typeof(int));
                dt.Columns.Add("Description");
                dt.Columns.Add("Case Tab Label");

                // Offers every other case, labelled "(Default)" and "(Inactive)" where those
                // apply.
                foreach (var i in PatientData.GetCases().Where(x => x.ID != id))
                    dt.Rows.Add(new object[] { i.ID, i.Description + (i.IsDefault ? " (Default)" : "") + (!i.Active ? " (Inactive)" : ""), TextMethods.CaseTabDescription(i) });

                using (var cs = new SearchPresenter("Delete Case", dt, "This case has the following record types attached: " + msg + "\r\nPlease select the case to attach these records to.", new List<string> { "ID" }))
                {
                    cs.Start();
                    if (cs.SelectedID == 0)
                        return;

                    attachCaseID = cs.SelectedID;
                }
            }
            else if (!Methods.GetYesNo("Are you certain you would like to delete this case?", "Delete Case"))
                return;

            try
            {
                Success response;

                // If the move fails, its reason is shown and the case is not deleted.
                if (attachCaseID > 0)
                {
                    response = PatientData.MovePatientCase(TheUser.UserLogin, id, attachCaseID);
                    if (!response.Value)
                    {
                        Methods.DisplayMsg(response.Reason, "Delete Case Failed");
                        return;
                    }
                }

                response = PatientData.DeletePatientCase(TheUser.UserLogin, id);
                // A failure with an empty Reason is not reported, and the case view is still
                // refreshed.
                if (!response.Value && response.Reason.Length > 0)
                {
                    Methods.DisplayMsg(response.Reason, "Delete Case Failed");
                    return;
                }

                // The case view is told which case went away, then reloaded with the current
                // inactive-case setting.
                if (CaseTabView != null)
                {
                    CaseTabView.CaseDeleted(id);
                    CaseTabView.Reload(InactiveCasesVisible);
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientView.DeleteCase");
            }
        }

        /// <summary>
        /// Copies by opening the new-case dialog with this case as its source, without forcing the
        /// copy to be default.
        /// </summary>
        private void CopyCase(int id)
        {
            AddNewCase(id, false);
        }

        /// <summary>
        /// Picks a target location. If the patient is already linked there, the links dialog opens
        /// instead. Non-system users need the export permission at the target. The export view gets
        /// a login token for the target location and opens as a non-modal form.
        /// </summary>
        private void ExportPatient()
        {
            var r = TheUser.MainPresenter.LocSearch();
            if (r == null)
                return;

            // Early exits below restore the cursor themselves, and TbmMain_ToolClick restores it
            // after the click handler returns.
            Extensions.ShowWaitCursor(this);

            using (var bp = new PatientLinkBp(TheUser.ConnectionString))
            {
                if (bp.CheckPatientLinks(MyLoc.Key, PatientID).Where(x => x.FacilityID == r.ID).Any())
                {
                    LoadLinks();
                    Extensions.ShowDefaultCursor(this);
                    return;
                }
            }

            using (var bp = new CommonBp(TheUser.ConnectionString))
            {
                if (!TheUser.SysUser && !bp.CheckUserFacilityFeaturePermission(TheUser.DesktopUserID, r.ID, TheUser.FeatureID, Constants.ExportPatients))
                {
                    Methods.DisplayMsg("You do not have permission to export patients to this location.", "Export Patient");
                    Extensions.ShowDefaultCursor(this);
                    return;
                }
            }

            var token = TheUser.GetLoginToken(r.Key);

            var p = new ExportPatientView();
            p.Initialize(PatientID, r.ID, r.Key, r.DbName, token);

            var f = new ControlForm();
            f.InitializeForm(p, TheUser.MainPresenter.PatientFormTitle("Export Patient", PatientID));
            TheUser.MainPresenter.SlickLoadForm(f);
        }

        /// <summary>
        /// Links this patient to a record in another location chosen by search. It returns false on
        /// cancel, an existing link or missing permission. It returns true once the link call has
        /// run, whether or not that call succeeded, and PatientLinkView_OnAdd uses that value.
        /// </summary>
        private bool LinkPatient()
        {
            var r = TheUser.MainPresenter.LocSearch();
            if (r == null)
                return false;

            Extensions.ShowWaitCursor(this);

            using (var bp = new PatientLinkBp(TheUser.ConnectionString))
            {
                if (bp.CheckPatientLinks(MyLoc.Key, PatientID).Where(x => x.FacilityID == r.ID).Any())
                {
                    Methods.DisplayMsg("This patient account has already been linked to " + r.Location + ".", "Link Patient");
                    Extensions.ShowDefaultCursor(this);
                    return false;
                }
            }

            using (var bp = new CommonBp(TheUser.ConnectionString))
            {
                if (!TheUser.SysUser && !bp.CheckUserFacilityFeaturePermission(TheUser.DesktopUserID, r.ID, TheUser.FeatureID, Constants.ExportPatients))
                {
                    Methods.DisplayMsg("You do not have permission to link patients to this location.", "Link Patient");
                    Extensions.ShowDefaultCursor(this);
                    return false;
                }
            }

            // Gets credentials for the target database so that the patient search below can run
            // against that location.
            var auth = Connectivity.GetUserAuth(TheUser.ApiUrl, r.DbName, TheUser.GetLoginToken(r.Key));

            int accountId;

            // The search starts with "LastName FirstName" of this patient.
            using (var p = new SearchPresenter("Find Patient Record", "Select the " + r.Location + " patient record you would like to link", PatientData.LastName + " " + PatientData.FirstName, false, null, null, auth))
            {
                p.Start();
                if (p.SelectedRow == null)
                    return false;

                accountId = p.SelectedRow.RPatientID();
            }

            using (var bp = new ExportBp(TheUser.ConnectionString))
            {
                var response = bp.LinkPatient(MyLoc.ID, PatientID, r.ID, accountId);
                // Refreshes the links tool synchronously, on the UI thread, before any message is
                // shown.
                CheckPatientLinks();

                // The reason, if any, is shown either way. " Failed" is added to the title only
                // when Value is false.
                if (response.Reason.Length > 0)
                    Methods.DisplayMsg(response.Reason, "Link Patient Record" + (response.Value ? "" : " Failed"));
            }

            return true;
        }

        /// <summary>
        /// With no groups yet, it skips the list and asks whether to join an existing group or
        /// create one. Otherwise it opens the group list dialog and refreshes the tool once the
        /// dialog closes.
        /// </summary>
        private void GroupOp()
        {
            if (PatientData.GetPatientGroups(false).Count == 0)
            {
                if (Methods.GetYesNo("Does the group you want to add this patient to already exist?", "Add Patient to Group"))
                    AddToExistingGroup();
                else
                    AddToNewGroup();

                return;
            }

            using (ControlForm f = new ControlForm())
            {
                using (PatientGroupListView v = new PatientGroupListView())
                {
                    f.InitializeForm(v, TheUser.MainPresenter.PatientFormTitle("Patient Groups", PatientID));
                    v.Initialize(PatientID);
                    v.OnAddToGroup += PatientGroupListView_OnAddToGroup;
                    v.OnUpdate += PatientGroupListView_OnUpdate;
                    f.ShowDialog();
                    SetGroupTool();
                }
            }
        }

        /// <summary>
        /// Reports back to the group list: e.ID gets the chosen group's ID, and e.Value is true
        /// only when that ID is positive.
        /// </summary>
        private void PatientGroupListView_OnAddToGroup(object sender, ZendeTor.BoolEventArgs e)
        {
            if (Methods.GetYesNo("Does the group you want to add this patient to already exist?", "Add Patient to Group"))
            {
                e.ID = AddToExistingGroup();
                e.Value = e.ID > 0;
            }
            else
            {
                e.ID = AddToNewGroup();
                e.Value = e.ID > 0;
            }
        }

        private void PatientGroupListView_OnUpdate(object sender, System.EventArgs e)
        {
            SetGroupTool();
        }

        /// <summary>
        /// Finds another patient who is already in the target group and gives the user access to
        /// that patient. If that patient has no groups, a new group is created with both patients.
        /// One group is used directly, and several are offered for multi-select. Returns the first
        /// group ID, or 0 on cancel.
        /// </summary>
        private int AddToExistingGroup()
        {
            int otherPatientId;
            string otherPatientName;

            using (var app = new SearchPresenter("Find Other Patient", "Find a patient that is already a member of the group you would like to add this patient to.", ""))
            {
                app.Start();
                if (app.SelectedID == 0)
                    return 0;

                otherPatientId = app.SelectedID;
                otherPatientName = Methods.GetPatientName(app.SelectedRow);

                TheUser.InsertUserPatientAccess(otherPatientId);
            }

            List<PatientGroup> groupList;

            using (var bp = new PatientBp(TheUser.ConnectionString))
                groupList = bp.GetPatientGroups(otherPatientId);

            if (groupList.Count == 0)
            {
                int groupId;
                string groupDesc;

                using (ControlForm f = new ControlForm())
                {
                    using (PatientGroupView v = new PatientGroupView())
                    {
                        f.InitializeForm(v, "Add Patient Group");
                        // The suggested group name is this patient's last name in title case.
                        v.Initialize(otherPatientName + " does not belong to any groups.  Please specify the group you would like to create.", Extensions.TitleCase(PatientData.LastName));
                        f.ShowDialog();
                        if (!v.Saved)
                            return 0;

                        groupId = v.ID;
                        groupDesc = v.Description;
                    }
                }

                using (var bp = new PatientBp(TheUser.ConnectionString))
                {
                    // Both patients are inserted directly, so PatientData is refreshed afterwards
                    // with GetPatientGroups(true). The display code elsewhere here passes false.
                    bp.InsertPatientGroupPatient(new PatientGroupPatient { PatientGroupID = groupId, PatientID = PatientID });
                    bp.InsertPatientGroupPatient(new PatientGroupPatient { PatientGroupID = groupId, PatientID = otherPatientId });
                }

                PatientData.GetPatientGroups(true);
                SetGroupTool();
                Methods.DisplayMsg("'" + groupDesc + "' has been created.  " + PatientData.NiceName + " and " + otherPatientName + " were added.", "Add Patient to Group");
                return groupId;
            }
            else
            {
                List<int> selectedGroups = new List<int>();
                List<string> groupDesc = new List<string>();

                // With exactly one group, it is used without asking.
                if (groupList.Count == 1)
                {
                    selectedGroups.Add(groupList[0].ID);
                    groupDesc.Add(groupList[0].Description);
                }
                else
                {
                    var dt = new DataTable();
                    dt.Columns.Add("ID", typeof(int));
                    dt.Columns.Add("Type");
                    dt.Columns.Add("Description");

                    // Rows are ordered by group type ID, then by description.
                    foreach (var row in groupList.OrderBy(x => x.PatientGroupTypeID).ThenBy(x => x.Description))
                        dt.Rows.Add(new object[] { row.ID, row.PatientGroupType, row.Description });

                    using (var app = new SearchPresenter("Select Groups", dt, "Select the groups you would like to add this patient to.", new List<string> { "ID" }, null, true, false, true, true, false, false, 0, "", null, false, false, false, false, true, 400))
                    {
                        app.Start();
                        if (app.SelectedRows == null || app.SelectedRows.Rows.Count == 0)
                            return 0;

                        foreach (DataRow row in app.SelectedRows.Rows)
                        {
                            selectedGroups.Add(row.RId());
                            groupDesc.Add(row.RDescription());
                        }
                    }
                }

                PatientData.InsertPatientGroupPatient(selectedGroups);
                SetGroupTool();
                Methods.DisplayMsg(PatientData.NiceName + " has been added to " + groupDesc.AddCommasWithAnd() + ".", "Add Patient to Group");
                // Returns the first selected group. Callers only test whether the result is
                // greater than 0.
                return selectedGroups[0];
            }
        }

        /// <summary>
        /// Creates a group, adds this patient to it, and then optionally keeps adding other
        /// patients until a search is cancelled or the user answers No. Returns the new group's ID,
        /// or 0 if the group dialog was not saved.
        /// </summary>
        private int AddToNewGroup()
        {
            int groupId;
            string groupDesc;

            using (ControlForm f = new ControlForm())
            {
                using (PatientGroupView v = new PatientGroupView())
                {
                    f.InitializeForm(v, "Add Patient Group");
                    v.Initialize("Please specify the group you would like to create.", Extensions.TitleCase(PatientData.LastName));
                    f.ShowDialog();
                    if (!v.Saved)
                        return 0;

                    groupId = v.ID;
                    groupDesc = v.Description;
                }
            }

            PatientData.InsertPatientGroupPatient(new List<int> { groupId });
            SetGroupTool();

            if (!Methods.GetYesNo("'" + groupDesc + "' has been created. Would you like to add other patients to this group?", "Patient Group Added"))
                return groupId;

            // Each pass adds one chosen patient, gives the user access to that patient, and
            // refreshes PatientData's groups. A selected ID of 0 ends the loop.
            while (true)
            {
                using (var app = new SearchPresenter("Add Patient to Group", "Select a patient to add to " + groupDesc + ".", ""))
                {
                    app.Start();
                    if (app.SelectedID == 0)
                        break;

                    using (var bp = new PatientBp(TheUser.ConnectionString))
                        bp.InsertPatientGroupPatient(new PatientGroupPatient { PatientGroupID = groupId, PatientID = app.SelectedID });

                    TheUser.InsertUserPatientAccess(app.SelectedID);
                    PatientData.GetPatientGroups(true);

                    if (!Methods.GetYesNo(Methods.GetPatientName(app.SelectedRow) + " was added to '" + groupDesc + "'.  Would you like to add another patient to this group?", "Add Patient to Group"))
                        break;
                }
            }

            return groupId;
        }

        /// <summary>
        /// The image shows whether any groups exist. The tooltip lists one line per group as
        /// "Description - Role", leaving out the dash when Role is empty. For example, "Family"
        /// with role "Parent" and "Carpool" with no role give "Family - Parent" and "Carpool" on
        /// two lines.
        /// </summary>
        private void SetGroupTool()
        {
            Extensions.SetToolImage(TbmMain, "groups", PatientData.GetPatientGroups(false).Count > 0 ? Properties.Resources.users : Properties.Resources.users_medical);

            if (PatientData.GetPatientGroups(false).Count == 0)
                Extensions.SetToolToolTip(TbmMain, "groups", "Add " + PatientDesc.ToLower() + " to a group");
            else
            {
                string tt = "";

                foreach (var pg in PatientData.GetPatientGroups(false))
                    tt += (tt.Length > 0 ? "\r\n" : "") + pg.Description + (pg.Role.Length > 0 ? " - " : "") + pg.Role;

                Extensions.SetToolToolTip(TbmMain, "groups", tt);
            }
        }

        /// <summary>
        /// Runs on a worker thread from Initialize, and directly after linking or when the links
        /// dialog reports an update. It hides the dynamic "links" tool when there are no links.
        /// Otherwise it lists each linked facility the user knows whose remote search finds the
        /// patient, adding the tool on first need.
        /// </summary>
        private void CheckPatientLinks()
        {
            try
            {
                List<PatientLink> l;

                using (var bp = new PatientLinkBp(TheUser.ConnectionString))
                    l = bp.CheckPatientLinks(MyLoc.Key, PatientID);

                if (l.Count == 0)
                {
                    Extensions.HideTool(TbmMain, "links");
                    return;
                }

                string location = "";

                foreach (var pl in l)
                {
                    // Links to facilities that TheUser.GetDatabase returns null for are left out
                    // of the tooltip.
                    var f = TheUser.GetDatabase(pl.FacilityID);
                    if (f == null)
                        continue;

                    using (var bp = new PatientBp(TheUser.ConnectionString))
                    {
                        // Searches the other facility by ID. For example, OtherPatientID 42 gives
                        // "id=42", and the first match's AcctNo is shown after the location name.
                        List<PatientSearchValue> poL = bp.PatientSearchInFacility(pl.FacilityID, string.Format("id={0}", pl.OtherPatientID));
                        if (poL != null && poL.Count > 0)
                            location += f.Location + " - " + poL.First().AcctNo + "\r\n";
                    }
                }

                // When no link produced a line, the tool is hidden even though links exist.
                if (location.Length > 0)
                {
                    if (!Extensions.ToolExists(TbmMain, "links"))
                        Extensions.AddButtonTool(TbmMain, "links", "", Properties.Resources.link);
                    else
                        Extensions.ShowTool(TbmMain, "links");

                    Extensions.SetToolToolTip(TbmMain, "links", "This patient is linked to the following accounts:\r\n" + location);
                }
                else
                    Extensions.HideTool(TbmMain, "links");
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the tool keeps its last state.
                Methods.LogError("PatientView.CheckPatientLinks", ex);
            }
        }

        /// <summary>
        /// Opens the links dialog modally. Its add request runs LinkPatient, and its update notice
        /// refreshes the links tool.
        /// </summary>
        private void LoadLinks()
        {
            using (ControlForm f = new ControlForm())
            {
                using (PatientLinkView v = new PatientLinkView())
                {
                    f.InitializeForm(v, TheUser.MainPresenter.PatientFormTitle("Patient Links", PatientID));
                    v.Initialize(PatientID);
                    v.OnAdd += PatientLinkView_OnAdd;
                    v.OnUpdate += PatientLinkView_OnUpdate;
                    f.ShowDialog();
                }
            }
        }

        private void PatientLinkView_OnUpdate(object sender, EventArgs e)
        {
            CheckPatientLinks();
        }

        private void PatientLinkView_OnAdd(object sender, ZendeTor.BoolEventArgs e)
        {
            e.Value = LinkPatient();
        }

        #endregion

        #region Toolbar

        /// <summary>
        /// Routes a tool key to its action, and unknown keys do nothing. "links" is the tool
        /// CheckPatientLinks adds at runtime. Exceptions are logged, not shown, so a failing action
        /// gives the user no message unless the action shows its own.
        /// </summary>
        private void HandleToolClick(string key)
        {
            try
            {
                switch (key)
                {
                    case "close":
                        // Closes the form that hosts this control.
                        ParentForm.Close();
                        break;
                    case "delete":
                        DeletePatient();
                        break;
                    case "acctno":
                        ChangeAcctNo();
                        break;
                    case "merge":
                        MergePatient();
                        break;
                    case "add_case":
                        // Forces the new case to be default when the patient has no case yet.
                        AddNewCase(0, !PatientData.HasCase());
                        break;
                    case "show_case":
                        // Flips the setting, image and caption together. Only a case view that has
                        // already been built is reloaded; an unbuilt one picks the setting up when
                        // it is created.
                        InactiveCasesVisible = !InactiveCasesVisible;
                        TbmMain.Tools["show_case"].SharedProps.AppearancesSmall.Appearance.Image = InactiveCasesVisible ? Properties.Resources.eye_slash : Properties.Resources.eye;
                        TbmMain.Tools["show_case"].SharedProps.Caption = InactiveCasesVisible ? "Hide Inactive Cases" : "Show Inactive Cases";
                        CaseTabView?.Reload(InactiveCasesVisible);
                        break;
                    case "fincat":
                        OnLoadPatientFinCats?.Invoke(this, new IdEventArgs { PatientID = PatientID });
                        break;
                    case "add_ins":
                        AddInsurance();
                        break;
                    case "eb":
                        OnLoadEb?.Invoke(this, new IntEventArgs(PatientID));
                        break;
                    case "auth":
                        OnLoadPatientAuth?.Invoke(this, new IntEventArgs(PatientID));
                        break;
                    case "on_file":
                        OnLoadPatientCcOnFile?.Invoke(this, new IntEventArgs(PatientID));
                        break;
                    case "add_balance_contract":
                        // 0 starts a new balance contract, as the comment in EditBalanceContract
                        // records.
                        EditBalanceContract(0);
                        break;
                    case "add_wellness_contract":
                        EditWellnessContract(0);
                        break;
                    case "nph":
                        // Any nonzero ID, including CheckPatientPortal's -1 for tasks only, opens
                        // the portal view.
                        if (PatientPortalUserID != 0)
                        {
                            var ppv = new PatientPortalView();
                            ppv.Initialize(PatientID);
                            TheUser.DisplayForm(ppv, TheUser.MainPresenter.PatientFormTitle(PatientDesc + " Portal", PatientID));
                        }
                        else
                        {
                            var email = Methods.GetValue(PatientDesc + " Email Address", "Please confirm the " + PatientDesc.ToLower() + "'s email address", null, Font, 50, false, PatientData.Email);
                            if (email.Length == 0) return;
                            if (!Methods.EmailIsValid(email)) return;
                            // The entered address is saved only when the patient has no email on
                            // file, so an existing address is never replaced. The link goes to the
                            // entered address either way.
                            if (MyLoc.GetPatient(PatientID).Email.Length == 0)
                                MyLoc.UpdatePatientEmail(PatientID, email);
                            TheUser.MainPresenter.SendPatientPortalLink(PatientID, email, PatientData.FirstName, null, false);
                        }
                        break;
                    case "form":
                        SelectForm();
                        break;
                    case "messages":
                        LoadMessageCenter();
                        break;
                    case "patient_menu":
                        TheUser.MainPresenter.LoadPatientPopupMenu(PatientID, null, false);
                        break;
                    case "export":
                        ExportPatient();
                        break;
                    case "link":
                        LinkPatient();
                        break;
                    case "groups":
                        GroupOp();
                        break;
                    case "links":
                        LoadLinks();
                        break;
                    case "chk":
                        AddChecklist();
                        break;
                }
            }
            catch (NullReferenceException nex)
            {
                // Null references are logged under the same label as any other exception.
                Methods.LogError("PatientView.HandleToolClick", nex);
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientView.HandleToolClick", ex);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Called by the owner in answer to OnLoadNotesView. It initializes the view for this
        /// patient and puts it in the panel whatever tab is selected, which is how Initialize shows
        /// notes first.
        /// </summary>
        public void LoadNotesView(IPatientNotesView view)
        {
            NotesView = view;
            NotesView.Initialize(PatientID);
            ((Control)NotesView).Dock = DockStyle.Fill;
            LoadControl((Control)NotesView);
        }

        /// <summary>
        /// Unlike the other supplied views, the ledger is not initialized here. It is only cached,
        /// marked loaded and shown.
        /// </summary>
        public void LoadLedgerView(ILedgerView view)
        {
            LedgerView = view;
            LedgerLoaded = true;
            ((Control)LedgerView).Dock = DockStyle.Fill;
            LoadControl((Control)view);
        }

        /// <summary>
        /// WeightLossLoaded is set only after the view has been initialized and shown.
        /// </summary>
        public void LoadWeightView(IWeightLossView view)
        {
            WeightLossView = view;
            WeightLossView.Initialize(PatientID);
            ((Control)WeightLossView).Dock = DockStyle.Fill;
            LoadControl((Control)view);
            WeightLossLoaded = true;
        }

        public void LoadAttachView(IFileVaultView view)
        {
            AttachView = view;
            AttachView.Initialize("Patient", PatientID);
            ((Control)AttachView).Dock = DockStyle.Fill;
            LoadControl((Control)view);
        }

        /// <summary>
        /// Shown first, then its title, log, form, timeline and message events are wired to this
        /// control. The view is not initialized here.
        /// </summary>
        public void LoadEhrView(IEhrInfoView view)
        {
            EhrView = view;
            ((Control)EhrView).Dock = DockStyle.Fill;
            LoadControl((Control)view);
            EhrView.OnDisplayTitle += EhrView_OnDisplayTitle;
            EhrView.OnEditPatientLogItem += EhrView_OnEditPatientLogItem;
            EhrView.OnLoadForm += EhrView_OnLoadForm;
            EhrView.OnShowTimeline += EhrView_OnShowTimeline;
            EhrView.OnShowMessages += EhrView_OnShowMessages;
        }

        /// <summary>
        /// Unknown keys are ignored. Selecting an existing tab raises SelectedTabChanged, which
        /// loads that tab's view once Initialized is true.
        /// </summary>
        public void ShowTab(string key)
        {
            if (TabMain.Tabs.Exists(key))
                TabMain.Tabs[key].Selected = true;
        }

        /// <summary>
        /// Selecting the contract tab loads ContractView through the tab handler before the sub-tab
        /// is chosen. This overload does not make a hidden contract tab visible.
        /// </summary>
        public void ShowContractTab(string key)
        {
            TabMain.SelectedTab = TabMain.Tabs["ppm"];
            ContractView?.SelectTab(key);
        }

        /// <summary>
        /// LoadContracts("well") makes sure the view exists and the tab is visible, so ContractView
        /// is not null on the next call.
        /// </summary>
        public void EditWellnessContract(int id)
        {
            LoadContracts("well");

            // id != 0 we are editing the contract
            // id == 0, we are starting a new contract

            ContractView.EditWellnessContract(id);
            // The view is already loaded, so the tab handler's LoadContracts() only re-adds it
            // without changing the sub-tab.
            TabMain.SelectedTab = TabMain.Tabs["ppm"];
        }

        public void EditBalanceContract(int id)
        {
            // Same sequence as EditWellnessContract, opening the "bal" sub-tab.
            LoadContracts("bal");

            // id != 0 we are editing the contract
            // id == 0, we are starting a new contract

            ContractView.EditBalanceContract(id);
            // Re-selecting runs LoadContracts() with no sub-tab, which keeps the "bal" selection
            // made above.
            TabMain.SelectedTab = TabMain.Tabs["ppm"];
        }

        public void RefreshNotes()
        {
            // The refresh and reload methods below do nothing when their view has not been built
            // yet.
            NotesView?.LoadNotes(true);
        }

        public void RefreshLedger()
        {
            LedgerView?.RefreshLedger();
        }

        public void RefreshWeightLog()
        {
            WeightLossView?.LoadWeightLog();
        }

        public void ReloadPatientInsCoverage(int PatientInsID, List<CarrierCoverage> Coverage)
        {
            InsView?.ReloadInsCoverage(PatientInsID, Coverage);
        }

        public void ReloadPatientAuth(int PatientInsID)
        {
            InsView?.ReloadPatientAuth(PatientInsID);
        }

        /// <summary>
        /// Height and goal weight are forwarded only to an existing weight-loss view.
        /// </summary>
        public void SetHeight(int value)
        {
            if (WeightLossView != null)
                WeightLossView.HeightInches = value;
        }

        public void SetGoalWeight(int value)
        {
            if (WeightLossView != null)
                WeightLossView.Goal = value;
        }

        public void ChargeVoided(int id)
        {
            LedgerView?.ChargeVoided(id);
        }

        /// <summary>
        /// Does nothing until the case tab has been opened.
        /// </summary>
        public void ReloadIns()
        {
            if (CaseTabView == null)
                return;

            CaseTabView.ReloadIns();
        }

        public void FinCatUpdated(int PatientFinCatID)
        {
            if (CaseTabView == null)
                return;

            CaseTabView.FinCatUpdated(PatientFinCatID);
        }

        /// <summary>
        /// Recomputes the on_file tool's visibility from the current payment profile count, then
        /// passes the profile ID to the contract view if it exists.
        /// </summary>
        public void LoadPaymentMethods(int PaymentProfileID)
        {
            TbmMain.Tools["on_file"].SharedProps.Visible = PatientData.PaymentProfileCount != 0;
            ContractView?.LoadPaymentMethods(PaymentProfileID);
        }

        public void LoadOnsetDate(int PatientCaseID, DateTime? onsetDate)
        {
            if (CaseTabView == null)
                return;

            CaseTabView.LoadOnsetDate(PatientCaseID, onsetDate);
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Shows the wait cursor while the tab changes. The cursor is restored at the end of
        /// TabMain_SelectedTabChanged.
        /// </summary>
        private void TabMain_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            if (!Initialized)
                return;

            Extensions.ShowWaitCursor(this);
        }

        /// <summary>
        /// Loads the view for the newly selected tab. Owner-supplied views raise their OnLoad*
        /// event until the owner hands them in; after that the cached view is shown. The case tab
        /// opens on the patient's default case.
        /// </summary>
        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (!Initialized)
                return;

            // Returns before the cursor is restored, so it stays as TabMain_SelectedTabChanging
            // set it.
            if (e.Tab == null)
                return;

            switch (e.Tab.Key)
            {
                case "info":
                    LoadInfo();
                    break;
                case "case":
                    LoadCases(PatientData.DefCaseID);
                    break;
                case "ins":
                    LoadIns();
                    break;
                case "diag":
                    LoadDiags();
                    break;
                case "ppm":
                    LoadContracts();
                    break;
                case "note":
                    if (NotesView == null)
                        OnLoadNotesView?.Invoke(this, EventArgs.Empty);
                    else
                        LoadControl((Control)NotesView);
                    break;
                case "ledger":
                    LoadLedger();
                    break;
                case "attach":
                    if (AttachView == null)
                        OnLoadAttachView?.Invoke(this, EventArgs.Empty);
                    else
                        LoadControl((Control)AttachView);
                    break;
                case "weight":
                    if (WeightLossView == null)
                        OnLoadWeightLossView?.Invoke(this, EventArgs.Empty);
                    else
                        LoadControl((Control)WeightLossView);
                    break;
                case "ehr":
                    if (EhrView == null)
                        OnLoadEhrInfoView?.Invoke(this, new IntEventArgs(PatientID));
                    else
                        LoadControl((Control)EhrView);
                    break;
            }

            // Restores the cursor for every tab key, including keys with no case.
            Extensions.ShowDefaultCursor(this);
        }

        /// <summary>
        /// Shows the wait cursor over this control.
        /// </summary>
        private void Ctrl_OnShowWaitCursor(object sender, EventArgs e)
        {
            Extensions.ShowWaitCursor(this);
        }

        /// <summary>
        /// The portal tool's visibility follows the info view's report of whether an email is on
        /// file.
        /// </summary>
        private void InfoView_OnHasEmail(object sender, ZendeTor.BoolEventArgs e)
        {
            TbmMain.Tools["nph"].SharedProps.Visible = e.Value;
        }

        /// <summary>
        /// Forwarded with the info view as sender.
        /// </summary>
        private void InfoView_OnShowComms(object sender, IntEventArgs e)
        {
            OnShowComms?.Invoke(sender, e);
        }

        /// <summary>
        /// Reloads the case view onto the new case. DiagPresenter is refreshed only if the
        /// diagnosis tab has been opened.
        /// </summary>
        private void NewCase_OnSave(object sender, IdAndIntEventArgs e)
        {
            LoadCases(e.ID);
            // e.Value holds the default case from before the save. When the new case has become
            // the default, the main presenter is told, with the one it replaces.
            if (e.Value > 0 && PatientData.GetCase(e.ID).IsDefault)
                TheUser.MainPresenter.NewDefaultCase(PatientID, e.ID, e.Value);

            DiagPresenter?.Refresh();
        }

        /// <summary>
        /// Passes the case view's value as the ID and adds this patient's ID.
        /// </summary>
        private void CaseTabView_OnNewFinCat(object sender, IntEventArgs e)
        {
            OnLoadPatientFinCats?.Invoke(this, new IdEventArgs(e.Value) { PatientID = PatientID });
        }

        private void CaseTabView_OnDeleteCase(object sender, IntEventArgs e)
        {
            DeleteCase(e.Value);
        }

        private void CaseTabView_OnCopyCase(object sender, IntEventArgs e)
        {
            CopyCase(e.Value);
        }

        /// <summary>
        /// Reloads the case list so that a case whose active state changed is shown or hidden
        /// according to InactiveCasesVisible.
        /// </summary>
        private void CaseTabView_OnActiveChanged(object sender, EventArgs e)
        {
            CaseTabView.Reload(InactiveCasesVisible);
        }

        /// <summary>
        /// The case view already exists at this point, so LoadCases reloads it onto the new default
        /// case.
        /// </summary>
        private void CaseTabView_OnDefaultCaseSet(object sender, IntEventArgs e)
        {
            LoadCases(e.Value);
        }

        private void InsView_OnCopy(object sender, IntEventArgs e)
        {
            CopyInsurance(e.Value);
        }

        /// <summary>
        /// Once no insurance remains, the info tab is selected before the insurance tab is hidden.
        /// Temporary records are not counted here, unlike in Initialize's visibility check.
        /// </summary>
        private void InsView_OnDelete(object sender, IntEventArgs e)
        {
            if (PatientData.GetInsAll().Count == 0)
            {
                TabMain.SelectedTab = TabMain.Tabs["info"];
                TabMain.Tabs["ins"].Visible = false;
            }
        }

        /// <summary>
        /// A carrier change affects the insurance the case tab shows, so it is refreshed if it has
        /// been built.
        /// </summary>
        private void InsView_OnCarrierChanged(object sender, IdChangedEventArgs e)
        {
            CaseTabView?.ReloadIns();
        }

        /// <summary>
        /// HandleToolClick catches its own exceptions, so the default cursor is always restored
        /// here.
        /// </summary>
        private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            HandleToolClick(e.Tool.Key);
            Extensions.ShowDefaultCursor(this);
        }

        private void EhrView_OnShowTimeline(object sender, EventArgs e)
        {
            TheUser.MainPresenter.LoadEhrTimeline(PatientID);
        }

        private void EhrView_OnLoadForm(object sender, FormEventArgs e)
        {
            TheUser.MainPresenter.SlickLoadForm(e.Form);
        }

        private void EhrView_OnEditPatientLogItem(object sender, PatientLogEventArgs e)
        {
            OnEditPatientLogItem?.Invoke(sender, e);
        }

        private void EhrView_OnDisplayTitle(object sender, TextEventArgs e)
        {
            // For example, "Review" makes the tab read "Doctor - Review", and an empty value sets
            // it back to "Doctor".
            TabMain.Tabs["ehr"].Text = e.Value.Length > 0 ? "Doctor - " + e.Value : "Doctor";
        }


        private void EhrView_OnShowMessages(object sender, EventArgs e)
        {
            TheUser.MainPresenter.LoadMessages(PatientID, false, true);
        }

        private void ContractView_OnHide(object sender, EventArgs e)
        {
            // Hiding goes through ShowContractTab(false), so the info tab is selected first if the
            // contract tab is the current one.
            ShowContractTab(false);
        }

        private void ContractView_OnAddPaymentMethod(object sender, EventArgs e)
        {
            // Sent with this patient's ID rather than the contract view's arguments.
            OnAddPaymentMethod?.Invoke(this, new IntEventArgs(PatientID));
        }

        private void ContractView_OnViewPayment(object sender, DateEventArgs e)
        {
            // LedgerView must not be null when LoadLedger returns. e.Value is cast to DateTime, so
            // it has to hold a date.
            LoadLedger();
            LedgerView.GoToPayment(e.ID, (DateTime)e.Value);
        }

        #endregion

    }
}
