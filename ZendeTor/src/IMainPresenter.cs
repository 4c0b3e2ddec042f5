/*
 * Declares the contract of the coordinator behind the main shell. It has events that ask
 * subscribers to show forms, check-in, patient popup menus and peek popups, and a MyMain link to
 * the IMainView shell. It also has many entry points that open forms, run reports, send portal or
 * SMS links and drive grid popup menus. Only an implementing type can raise these events, so views
 * subscribe to them rather than fire them. C# bakes the optional-parameter defaults declared here
 * into each call site compiled against the interface, so a changed default reaches callers only
 * after they are recompiled.
 */
using CydeVo;
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace ZendeTor
{
    public interface IMainPresenter
    {
        event EventHandler<FormEventArgs> OnShowForm;
        event EventHandler<CheckinFormEventArgs> OnShowCheckedIn;
        event EventHandler<PatientPopupMenuEventArgs> OnShowPatientPopupMenu;
        event EventHandler<ControlEventArgs> OnShowPeekPopup;
        event EventHandler OnReloadDiagnosisFavorites;
        event EventHandler OnShutdown;

        /// <summary>
        /// Has the (object, BoolEventArgs) event-handler shape, so it can be attached directly to
        /// an EventHandler&lt;BoolEventArgs&gt; event by code that holds only an IMainPresenter.
        /// </summary>
        void ClusterBookSetup_OnChanged(object sender, BoolEventArgs e);

        /// <summary>
        /// Settable link to the shell view, so presenter and shell can be created separately and
        /// joined afterwards; IMainView declares no reference back to the presenter.
        /// </summary>
        IMainView MyMain { get; set; }
        IUserInfo TheUser { get; }
        IEhrPresenter EhrPresenter { get; }
        bool SysUser { get; }
        string DisplayName { get; }
        bool Disposed { get; }
        CydeVo.MessagingCenter MessagingCenter { get; }
        /// <summary>
        /// LastSchedCheck can be read and overwritten by callers; EncounterFormDate is nullable, so
        /// null is a legal value to set and must be handled when read.
        /// </summary>
        DateTime LastSchedCheck { get; set; }
        DateTime? EncounterFormDate { get; set; }

#pragma warning disable SemanticDoc
        /// <summary>
        /// Same shape as IMainView.GetControls&lt;T&gt;, with no constraint on T, so any type, an
        /// interface included, may be requested.
        /// </summary>
        List<T> GetControls<T>();
#pragma warning restore SemanticDoc
        List<ILedgerView> GetLedgerView2s();
        List<IPmtRegView> GetPmtRegViews();
        /// <summary>
        /// Both lookups key on the same integer patient id: GetPatient returns the IPatientData
        /// contract, GetPatientInfo the IPatientView contract.
        /// </summary>
        IPatientData GetPatient(int patientId);
        IPatientView GetPatientInfo(int patientId);
        ISchedulerView GetSchedForm();
        /// <summary>
        /// Every parameter is optional: with no arguments ViewID, UserViewID and SysViewID are 0,
        /// user_view is null, AllowChoose is true and RunReport false. A named call such as
        /// LoadReportOptions(ViewID: 12, RunReport: true) keeps all other defaults.
        /// </summary>
        IRepOptView LoadReportOptions(int ViewID = 0, int UserViewID = 0, UserView user_view = null, int SysViewID = 0, bool AllowChoose = true, bool RunReport = false, string Title = "");
        void HasMessage(MessageType messageType);
        string NoteText { get; set; }
        /// <summary>
        /// Paired with ResumeNotifications; nothing in the contract enforces the pairing, so each
        /// caller that sleeps notifications keeps it itself.
        /// </summary>
        void SleepNotifications();
        void ResumeNotifications();
        /// <summary>
        /// ReloadChecks needs both a carrier id and a check id, while ReloadGroupChecks works from
        /// a carrier group id alone.
        /// </summary>
        void ReloadChecks(int carrierId, int checkId);
        void ReloadGroupChecks(int carrierGroupId);

        // Form Call methods
        void AddPatientNote(int PatientID, string Title = "", int NoteTypeID = 4);
        void AddSuggestions(List<CydeVo.CodeAndDesc> list);
        void BuildReportsMenu();
        void CarrierRefund(int CheckID, int PatientID, DateTime? ChargeDate = null, int PmtID = 0);
        /// <summary>
        /// Returns a bool, unlike DisplayApptRequests, so checking and displaying are separate
        /// calls.
        /// </summary>
        bool CheckApptRequests();
        void DisplayApptRequests();
        void CheckCalPalEvents();
        void CheckErn();
        bool CheckSquirrel();
        void CheckPatientSearchDisplay(int PatientID);
        void CheckUnapplied();
        void ClosePopup();
        void ClosePeekPopup();
        void CommAlertCleared(int PatientID);
        void CreatePatientReceipt(int PatientID, DateTime VisitDate, int RendProvID);
        void CreateRefundReceipt(int PaymentID);
        /// <summary>
        /// IMainPresenter does not extend IDisposable, so a using statement cannot take it; Dispose
        /// is called explicitly and the Disposed property lets holders test it.
        /// </summary>
        void Dispose();
        void EditPmtReasons(int PmtReasonTypeID = 0);
        void EditDiagnosisFavorites();
        void LoadSetup(string load = "", int activeId = 0);
        void LoadApptForm(int AppointID);
        void LoadCarrier(int ID, object Payload = null);
        void LoadCarrierForm(LoadCarrierFormEventArgs e);
        void LoadCarrierPayments();
        void LoadChargeEntry(int PatientID = 0, CydeVo.QueryObj.PatientChargeDateQueryObj pcd = null);
        void ShowCcReceipt(int paymentId);
        /// <summary>
        /// Overload of the id-based receipt call that takes an already loaded Payment model instead
        /// of a payment id.
        /// </summary>
        void ShowCcReceipt(CydeVo.Model.Payment pmt);
        void LoadChargeReview();
        void LoadChargeReview(List<int> chgids);
        void LoadChargeReview(int PatientID);
        /// <summary>
        /// Overload resolution picks by argument type: a List&lt;int&gt; reaches the charge-id
        /// overload, a lone int the patient overload, and a DateRangeValue this filtered one. Here
        /// PatientID and CaseTypeID default to 0 and run_query to false.
        /// </summary>
        void LoadChargeReview(CydeVo.DateRangeValue ChargeDate, string BillTo = "123", string Status = "", int Hold = 2, int PatientID = 0, int CaseTypeID = 0, bool run_query = false);
        void LoadCheckinForm(int PatientID, string PatientName, string Subject, int AppointID = 0);
        /// <summary>
        /// All four ids are required ints in the order group, carrier, group check, check; swapped
        /// arguments still compile, so named arguments are the way to keep them straight.
        /// </summary>
        void LoadChkRegForm(int CarrierGroupID, int CarrierID, int GroupCheckID, int CheckID);
        void LoadCommMgr(int PatientID);
        /// <summary>
        /// Returns the IEhrDataAccess type that INarrativeListView.Initialize and the first
        /// IOatRegionSetupView.Initialize overload accept.
        /// </summary>
        IEhrDataAccess GetEhrDataAccess();
        void LoadEhrTimeline(int PatientID);
        void LoadInventoryForm();
        void LoadInvForm(int InvoiceID = 0, int ChargeID = 0, bool SaveOnLoad = false);
        void LoadMessages(int PatientID, bool Sms, bool Portal, bool NewMessage = false, int ID = 0);
        void LoadPatient(int PatientID = 0, bool ShowNotes = false, bool ShowWellnessContract = false, bool ShowBalanceContract = false, bool ShowMembership = false, bool GoToEhr = false);
        /// <summary>
        /// Unlike LoadPatient, the patient id is required here, and the overload adds ReloadPat,
        /// SelectTab and the two Add contract flags. With this many adjacent bools, named arguments
        /// avoid setting the wrong flag.
        /// </summary>
        void LoadPatientForm(int PatientID, bool ShowNotes = false, bool ReloadPat = false, string SelectTab = "", bool AddWellnessContract = false, bool ShowWellnessContract = false, bool AddBalanceContract = false, bool ShowBalanceContract = false, bool ShowMembership = false, bool GoToEhr = false);
        void LoadPatientPaymentPlan(int PatientID, int PatientFinCatID);
        void LoadPatientPopupMenu(int PatientID, CydeVo.Model.Appointment Appt = null, bool FromApptReqs = false, Form SearchForm = null, Infragistics.Win.UIElement Element = null);
        /// <summary>
        /// Overload keyed by an account-number string instead of a patient id; the search form is
        /// required here but optional in the id-based overload.
        /// </summary>
        void LoadPatientPopupMenu(string AcctNo, Form SearchForm);
        void LoadPatientSearch(int PatientID, bool AutoPop);
        /// <summary>
        /// Both parameters are optional, so a bare call passes a null date and appointment id 0.
        /// </summary>
        void LoadScheduler(DateTime? apptDate = null, int appointId = 0);
        void LoadSchedMulti();
        void LoadSchedSettings();
        CydeVo.Model.Database LocSearch();
        void NewAppt(int PatientID);
        void NewPatient(CydeVo.Model.NewPatientTemp t = null);
        void OpenEdge();
        void PfAcctLdgRpt(int PatientID, int vwID);
        void PfAddBalanceContract(int PatientID);
        void PfAddWellnessContract(int PatientID);
        void PfAttach(int PatientID);
        void PfCancel(int AppointID);
        void PfCEW(int PatientID);
        void PfChargeReview(int PatientID);
        void PfCheckin(int AppointID);
        void PfDailyNote(int AppointID);
        /// <summary>
        /// Second daily-note entry point, addressed by patient case and visit date instead of by
        /// appointment id.
        /// </summary>
        void PfDailyNote(int PatientCaseID, DateTime VisitDate);
        void PfEdit(int PatientID, bool loadEhr);
        void PfEnc(int PatientID, DateTime? ApptDate = null);
        void PfFuture(int PatientID);
        void PfHistory(int PatientID, DateTime VisitDate, bool Nph);
        void ViewIntakeForm(int PatientID, DateTime VisitDate);
        /// <summary>
        /// Only PatientID is required; each optional date/id pair defaults to null and 0, ClaimID
        /// to 0 and isVoid to false, so callers set just the pair they want focused.
        /// </summary>
        void PfLedger(int PatientID, DateTime? ChargeDate = null, int ChargeID = 0, DateTime? PmtDate = null, int PmtID = 0, DateTime? RefundDate = null, int RefundID = 0, int ClaimID = 0, bool isVoid = false);
        void PfMeasure(int PatientID, CydeVo.Model.WeightLog LastMeasure = null);
        void PfNoShow(int AppointID, int PatientID);
        void PfNote(int PatientID);
        // pcp
        bool LoadPcpCareCalcFromPcp(CydeVo.Model.Pcp pcp);
        void NewCarePlan(int PatientID);
        void NewCarePlan(int PatientCaseID, int TpID);
        /// <summary>
        /// Unlike NewCarePlan these return the created Pcp; one overload takes a case and a single
        /// template id, the other a patient and a template list.
        /// </summary>
        CydeVo.Model.Pcp NewCarePlanFromTemplate(int PatientCaseID, int TpID);
        CydeVo.Model.Pcp NewCarePlanFromTemplate(int PatientID, List<CydeVo.Model.PcpTemplate> templates);
        // cc setup
        void PfPatCareCalc(int PatientID);
        /// <summary>
        /// PfPatCareCalc overloads differ only by arity: one int is a patient, two ints are patient
        /// and fin-cat, four are patient, insurance, fin-cat and fee schedule. A two-int call
        /// therefore always lands on the fin-cat overload.
        /// </summary>
        void PfPatCareCalc(int PatientID, int PatientInsID, int PatientFinCatID, int FeeSchedID);
        void PfPatCareCalc(int PatientID, int PatientFinCatID);
        void PfPatCov(int PatientID, int PatientInsID);
        void PfPatPmt(int PatientID, bool ShowCredits = false);
        /// <summary>
        /// Takes Infragistics UltraGrid rows, row and layout directly, which ties this contract to
        /// that grid library.
        /// </summary>
        void ShowHighlightFuncs(RowsCollection gridRows, UltraGridRow aRow, UltraGridLayout gridLayout, string ObjKey, string context);
        /// <summary>
        /// Returns the opened view as IPmtRegView, whereas PfPatPmt returns nothing.
        /// </summary>
        IPmtRegView LoadPmtRegForm(int PatientID, int PmtID = 0, bool ShowCredits = false);
        ControlForm GetMarketingListForm();
        void PfResched(int PatientID, int AppointID, string VisitCode, string Doctor, bool OverrideApptSearch = false, DateTime? NewApptDate = null);
        void PfSched(int PatientID, string VisitCode, string Doctor, bool UseCal = false);
        void PfSchedCal(int PatientID, string VisitCode);
        void PfStmt(int PatientID);
        void PfViewBalanceContract(int PatientID);
        void PfViewWellnessContract(int PatientID);
        void PfWalkIn(int PatientID, string VisitCode, string Doctor);
        // print
        void PfWLReport(int PatientID);
        //pcp
        void EditGoals(int PatientCaseID);

        List<CydeVo.IdAndInt> AddGuests(List<CydeVo.Model.Guest> Guests, CydeVo.Model.Appointment Appt, bool Checkin);
        /// <summary>
        /// Both AddGuests overloads return id/int pairs; one attaches guests to a single
        /// appointment with a Checkin flag, the other to a list of ApptMin.
        /// </summary>
        List<CydeVo.IdAndInt> AddGuests(List<CydeVo.Model.Guest> Guests, List<CydeVo.Model.ApptMin> Appts);
        void SendPatientPortalLink(int PatientID, string Email, string FirstName, DateTime? ApptDateTime = null, bool isNewPatient = false);
        /// <summary>
        /// Unlike the void overload, this one returns a bool and has no optional parameters:
        /// ApptDateTime must be passed even though it may be null.
        /// </summary>
        bool SendPatientPortalLink(int PatientID, string Email, string FirstName, DateTime? ApptDateTime, string HistoryType, bool InsInfo, List<CydeVo.Model.FacilityForm> Forms);
        void SendReactivationLink(int PatientID);
        void SendSmsMessage(int PatientID, string MobilePhone);
        void RefreshPatientLedger(int PatientID);
        void RefreshCarrierLedger(int CarrierID);
        void ReloadPatientAuthList(int PatientID, int PatientInsID);
        void ReloadPatientFormWeightLog(int PatientID);
        /// <summary>
        /// LocationID is required and PatientID defaults to 0.
        /// </summary>
        void RestartApplication(int LocationID, int PatientID = 0);
        void SetBackgroundImage(Image img);
        void SetStatus(string msg);

        // VIEWS
        void LoadCarrierSearch(bool AddNew = false);
        void LoadCarrierGroups();
        void ShowEncForm(int PatientID = 0, DateTime? ApptDate = null, bool RunReport = false, int PatientCaseID = 0);

        // Reports from View
        void AppointmentListReport(string Title, DateTime DateFrom, DateTime DateTo, int PatientID = 0, int NoAppt = -1, string SortBy = "ApptDate", bool ShowApptText = false, bool ShowApptMemo = true, bool ShowPhone = true, bool ShowDetail = true, bool ShowVisitCodeSummary = true, bool ShowStatusCodeSummary = true);
        void DailyScheduleReport(DateTime DateFrom, DateTime DateTo, string GroupBy = "VisitCode");
        void SchedReconReport(DateTime ApptDate);
        void FutureApptsReport(int PatientID);

        void ShowNoteText();
        void ShowPeekPopup(Control ctrl);
        void LoadUnappliedChecks(int CarrierID);
        void SlickLoadForm(Form frm);

        /// <summary>
        /// CaptureCc returns an int result to the caller.
        /// </summary>
        int CaptureCc(int PatientID);
        bool CheckPatient(int PatientID);
        ControlForm GetControlForm(string title = "");
        string GetRepName(int ViewID);
        string PatientFormTitle(string FormName, int PatientID);
        bool QueuePatientStats(int PatientID);

        void NewDefaultCase(int PatientID, int PatientCaseID, int LastDefaultID);

        void ViewChargeHistory(int PatientID, int ChargeID, List<int> ChargeIDs);

        //payment popup menu functions methods
        void LoadPmtFunc(IPopupMenu menu, Control ParentCtrl, Font font, string SourceKey, int PaymentID);
        //called from each view/form that has payment functionality
        bool PmtFuncHandler(string key, IPopupMenu menu, UserControl ctrl, string Title = "");
        //called from each view/form that has payment functionality
        bool PmtFuncHandler(CydeVo.FledgerPmt key, IPopupMenu menu, UserControl ctrl, string Title = "");

        void LoadInvFunc(IPopupMenu menu, Control ParentCtrl, Font font, UltraGrid InvoiceGrid, int InvoiceID, int PatientID, int PatientCaseID, DateTime ChargeDate);
        //charge popup menu functions methods
        void LoadChargeFunc(IPopupMenu menu, Control ParentCtrl, string source, int ChargeID, Font font, string SourceKey = "charge", bool Hl = false);
        //charge checks functions methods
        void LoadCheckFunc(IPopupMenu menu, Control ParentCtrl, Font font, int CheckID, int CarrierID, bool isRefund);

        //called from each view/form that has charge functionality
        bool ChargeFuncHandler(IPopupMenu myFunc, string key, string Title, Form parent_frm);
        bool ChargeFuncHandler(IPopupMenu myFunc, string key, string Title, Form parent_frm, ILedgerView ledger_ctrl);
        bool ChargeFuncHandler(IPopupMenu myFunc, FledgerChg key, string Title, Form parent_frm, IChargeReviewView chg_review_frm);
        bool ChargeFuncHandler(IPopupMenu myFunc, string key, string Title, Form parent_frm, IBillingView bulk_billing_frm);
        /// <summary>
        /// The five ChargeFuncHandler overloads are chosen by key type, string or FledgerChg, and
        /// by the static type of the last argument. A null last argument gives the compiler no type
        /// to choose by and may need a cast.
        /// </summary>
        bool ChargeFuncHandler(IPopupMenu myFunc, FledgerChg key, string Title, Form parent_frm, ILedgerView ledger_ctrl);

        //Billed Claims popup menu functions methods
        void LoadBilledClaimFunc(IPopupMenu menu, Control ParentCtrl, Font font, string SourceKey, int ClaimID, BillingType BillType, int CarrierID, int PatientID, string DOS);
        //Applied grid called from each view/form that has function
        bool BilledClaimFuncHandler(IPopupMenu menu, string key);
        bool BilledClaimFuncHandler(IPopupMenu menu, CydeVo.FledgerClaim key);

        //applied payment popup menu functions methods load
        void LoadAppFunc(IPopupMenu menu, Control ParentCtrl, Font font, int PmtID, int ChargeID, bool FromPmt);

        bool AppliedPaymentFuncHandler(FledgerPmtChg key, IPopupMenu menu, UserControl ctrl, string Title);

        void LoadRefundFunc(IPopupMenu menu, Control ParentCtrl, int CarrierID, UltraGridRow dRow);
        //refund paymwent popup menu functions methods
        void LoadRefundPmtFunc(IPopupMenu menu, UltraGridRow dRow, Font font, Control ParentCtrl);
        //refund charge popup menu functions methods
        void LoadRefundChgFunc(IPopupMenu menu, UltraGridRow dRow, Font font, Control ParentCtrl);
        bool RefundFuncHandler(IPopupMenu menu, string key, ILedgerView ctrl);
        //called from each view/form that has refund functionality
        bool RefundFuncHandler(IPopupMenu menu, CydeVo.FledgerRefund key, ILedgerView ctrl);

        /// <summary>
        /// Returns void, while the payment, charge, refund, claim and check handlers return bool.
        /// </summary>
        void InvoiceFuncHandler(IPopupMenu menu, CydeVo.FledgerChg key, ILedgerView ctrl);

        bool CheckFuncHandler(IPopupMenu menu, CydeVo.FledgerCheck key, ILedgerView ctrl);

        /// <summary>
        /// The void-related Load methods take the clicked UltraGridRow instead of typed ids, and
        /// their handlers take a plain string key and return void.
        /// </summary>
        void LoadChargeVoidFunc(IPopupMenu menu, Control ParentCtrl, UltraGridRow dRow);
        void ChargeVoidFuncHandler(IPopupMenu menu, string key);
        void LoadPaymentVoidFunc(IPopupMenu menu, Control ParentCtrl, UltraGridRow dRow);
        void PaymentVoidFuncHandler(IPopupMenu menu, string key);
        void LoadCheckVoidFunc(IPopupMenu menu, Control ParentCtrl, UltraGridRow dRow);
        void CheckVoidFuncHandler(IPopupMenu menu, string key);

        // charge transfer payment popup menu functions methods
        void LoadPmtXferFunc(IPopupMenu menu, Control ParentCtrl, UltraGridRow dRow);
        //called from payment transfer view/form that has function
        void PmtXferFuncHandler(IPopupMenu menu, string key);
        //forms
        void LoadForm(int patientId, int facilityFormId, string description);
        void RegenerateForm(int patientId, int patientFormId, int fileId, string description);

        // webview2
        void LoadWebForm(string title, string url);
        void LoadWebFormWithHtml(string title, string html);
        bool LoadWebFormModal(string title, string url, int width, int height);
        /// <summary>
        /// Of the four web-form calls only the modal ones return a bool; the HTML modal also
        /// accepts an optional handler for TextEventArgs messages, defaulting to null.
        /// </summary>
        bool LoadWebFormModalWithHtml(string title, string html, int width, int height, EventHandler<TextEventArgs> messageReceivedHandler = null);
        IWebView GetWebCtrlNarrow();
        IWebView GetWebCtrl();

        /// <summary>
        /// Both ids default to 0, so a caller passes whichever of charge or payment applies.
        /// </summary>
        void CheckChkRegAffected(int ChargeID = 0, int PmtID = 0);
        void CheckLedgerAffected(CydeVo.Model.LedgerAffectedResult res);
        bool CheckWebView2();
        void WaitOnEdiTest(int logId);

        // patient checklist
        int AddPatientChecklist(int PatientID, int CheckListID = 0, bool AskSendEmail=true);
        void LoadPatientCheckList(int PatientID, int PatientCheckListID);
        void LoadTask(int TaskID);

        // alert
        void ShowDesktopAlert(string msg, Image image);
        /// <summary>
        /// The five-argument overload has the same signature as IMainView.ShowDesktopAlert, with
        /// data defaulting to null.
        /// </summary>
        void ShowDesktopAlert(string caption, string msg, Image image, bool msg_link, CydeVo.CodeAndValue data = null);
    }
}
