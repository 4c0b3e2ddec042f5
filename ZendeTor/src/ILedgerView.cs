/*
 * Ledger contracts in three parts: ILedgerData holds the lists, tables and totals behind the
 * ledger along with a load error string, Start and a completion event; ILedgerGridView wraps one
 * Infragistics grid with its layout, rows and date range control; ILedgerView is the tabbed ledger
 * screen, raising load, menu and navigation events and offering Load methods, most of which take
 * an ILedgerData.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using System.Windows.Forms;
using System.Collections.Generic;
using CydeVo.Model;

namespace ZendeTor {

    /// <summary>
    /// Every data member is a read-write property; the sections are typed lists except BalanceDt, a
    /// DataTable, and TotalsAR, a single PatientAR.
    /// </summary>
    public interface ILedgerData {
        string LoadDataError { get; set; }
        LedgerTab TabKey { get; set; }
        List<LedgerChargeSummary> ChargeSummaryData { get; set; }

        List<LedgerCharge> ChargeData { get; set; }

        List<LedgerPmtSummary> PaymentSummaryData { get; set; }

        List<LedgerPmt> PaymentData { get; set; }

        List<PmtTransfer> XferPmts { get; set; }

        List<Check> Checks { get; set; }

        System.Data.DataTable BalanceDt { get; set; }

        PatientAR TotalsAR { get; set; }

        List<ChargeVoid> ChargeVoids { get; set; }

        List<VoidedPayment> PaymentVoids { get; set; }

        List<CheckVoid> CheckVoids { get; set; }

        List<Claim> Claims { get; set; }

        List<ClaimTran> ClaimTrans { get; set; }

        List<InvoiceSummary> Invoices { get; set; }

        List<ChargeBal> InvoiceCharges { get; set; }

        List<CheckRefund> CheckRefunds { get; set; }

        List<CarrierRefundPmt> CheckRefundPmts { get; set; }

        List<Refund> Refunds { get; set; }

        List<RefundCharge> RefundCharges { get; set; }

        List<VoidedRefund> RefundVoids { get; set; }

        List<StatementBatchReport> StatementBatches { get; set; }

        event EventHandler OnComplete;

        void Dispose();

        void Start();
    }

    /// <summary>
    /// Exposes the UltraGrid itself with its DisplayLayout and Rows, so callers can work on the
    /// grid directly; Key, RowCount and DateRangeControl are read-only, while Refreshing is
    /// settable.
    /// </summary>
    public interface ILedgerGridView {
        LedgerTab Key { get; }
        UltraGrid Grid { get; }
        UltraGridLayout DisplayLayout { get; }
        RowsCollection Rows { get; }
        int RowCount { get; }
        IReportDateRange DateRangeControl { get; }
        bool Refreshing { get; set; }

        event EventHandler<IdEventArgs> OnShowPatientPopupMenu;

        event EventHandler<GridMenuEventArgs> OnShowPopupMenu;

        event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;

        event EventHandler OnDateChanged;

        /// <summary>
        /// Key has no setter, so Initialize is where this contract receives the tab key, together
        /// with the starting DateRange; SetDateRange replaces the range afterwards.
        /// </summary>
        void Initialize(LedgerTab key, DateRange date);

        void SizeGrid();

        void SetDateRange(DateRange date_range);
    }

    /// <summary>
    /// Most events here are either load requests such as OnLoadCharges and OnLoadPayments, or
    /// popup-menu and menu tool-click events for charges, payments, refunds, checks, claims,
    /// invoices, balances and voids.
    /// </summary>
    public interface ILedgerView {
        event EventHandler<TextEventArgs> OnSetStatus;
        event EventHandler OnRefreshLedger;
        event EventHandler<IntEventArgs> OnLoadData;
        event EventHandler<LedgerTabEventArgs> OnSelectedTabChanged;
        event EventHandler<IdEventArgs> OnLoadPatientPopupMenu;
        event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
        event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
        event EventHandler OnLoadCharges;
        event EventHandler<DateEventArgs> OnLoadChgSummaryData;
        event EventHandler<GridMenuEventArgs> OnShowChargePopupMenu;
        event EventHandler<GridMenuToolClickEventArgs> OnChargeMenuToolClick;
        event EventHandler OnLoadPayments;
        event EventHandler<DateEventArgs> OnLoadPmtSummaryData;
        event EventHandler<GridMenuEventArgs> OnShowPaymentPopupMenu;
        event EventHandler<GridMenuToolClickEventArgs> OnPmtMenuToolClick;
        event EventHandler OnLoadRefunds;
        event EventHandler<GridMenuEventArgs> OnShowRefundPopupMenu;
        event EventHandler<GridMenuToolClickEventArgs> OnRefundMenuToolClick;
        event EventHandler OnLoadChecks;
        event EventHandler<GridMenuToolClickEventArgs> OnCheckMenuToolClick;
        event EventHandler OnLoadBalance;
        event EventHandler OnLoadTotals;
        event EventHandler OnLoadChgVoids;
        event EventHandler OnLoadPmtVoids;
        event EventHandler OnLoadRefundVoids;
        event EventHandler OnLoadChkVoids;
        event EventHandler OnLoadPmtXfers;
        event EventHandler OnLoadClaims;
        event EventHandler OnLoadInvoices;
        event EventHandler OnLoadStatements;
        event EventHandler<IdEventArgs> OnLoadClaim;
        event EventHandler<GridMenuEventArgs> OnShowClaimPopupMenu;
        event EventHandler<GridMenuToolClickEventArgs> OnClaimMenuToolClick;
        event EventHandler<GridMenuEventArgs> OnShowInvoicePopupMenu;
        event EventHandler<GridMenuEventArgs> OnShowBalancePopupMenu;
        event EventHandler<DisplayStmtEventArgs> OnDisplayStatement;
        event EventHandler<GridMenuEventArgs> OnExportBalanceSheet;
        event EventHandler<GridMenuEventArgs> OnShowChargeVoidPopupMenu;
        event EventHandler<GridMenuEventArgs> OnShowPaymentVoidPopupMenu;

        void Initialize(bool ShowExit, LedgerOptions options);
        /// <summary>
        /// PatientID and CarrierID are read-only here, while PatientCaseID and FinCatID can be set;
        /// Presenter is typed as object, so a caller must cast it before using any of its members.
        /// </summary>
        int PatientID { get; }
        int CarrierID { get; }
        int PatientCaseID { get; set; }
        int FinCatID { get; set; }
        bool ChecksLoaded { get; set; }
        object Presenter { get; set; }
        LedgerOptions Options { get; set; }
        LedgerTab TabKey { get; }
        bool Loading { get; set; }
        System.Drawing.Font Font { get; }

        /// <summary>
        /// GetDateRange returns the date range control for a given tab key, but only the charge,
        /// payment and invoice grids are exposed as ILedgerGridView.
        /// </summary>
        IReportDateRange GetDateRange(LedgerTab key);

        ILedgerGridView GetChgGrid();

        ILedgerGridView GetPmtGrid();

        ILedgerGridView GetInvoiceGrid();

        void LoadCaseEditor(IPatientData pat, List<FeeSched> feeScheds);

        void LoadView(LedgerTab tab, bool change_tab = false);

        void LoadTab();

        void RemoveLoaded(LedgerTab value);

        /// <summary>
        /// Each GoTo method takes a record id and a date: a charge date, payment date, void date,
        /// check date or refund date.
        /// </summary>
        void GoToCharge(int ChargeID, DateTime ChargeDate);

        void GoToPayment(int PmtID, DateTime PaymentDate);

        void GoToVoidedPayment(int PmtID, DateTime VoidDate);

        void GoToCheck(int CheckID, DateTime CheckDate);

        void GoToRefund(int RefundID, DateTime RefundDate);

        bool CheckIdExists(int id);

        void SetTabVisible(LedgerTab tab, bool visible);

        void SetCaseToolVisible(bool visible);

        void RefreshLedger();

        /// <summary>
        /// Several loaders come in pairs, with one overload taking an ILedgerData and the other a
        /// DateRange plus a record id; LoadClaims adds a third overload that takes only a claim id.
        /// </summary>
        void LoadCharges(ILedgerData data);

        void LoadCharges(DateRange date_range, int chargeId);

        /// <summary>
        /// LoadChgSummaryData takes the charge list directly with a nullable charge date,
        /// rendProvId, a charge id and an expanded flag, whereas LoadPmtSummaryData takes only the
        /// payment list.
        /// </summary>
        void LoadChgSummaryData(List<LedgerCharge> list, DateTime? chargeDate, int rendProvId, int chargeId, bool expanded);

        void LoadPayments(ILedgerData data);

        void LoadPmtSummaryData(List<LedgerPmt> list);

        /// <summary>
        /// ShowDetail takes a grid row and a PmtType rather than a record id.
        /// </summary>
        void ShowDetail(UltraGridRow dRow, PmtType paymentType);

        void LoadRefunds(ILedgerData data);

        void LoadRefunds(DateRange date_range, int refundId);

        void LoadBalance(ILedgerData data);

        void LoadTotals(ILedgerData data);

        void LoadPmtXfers(ILedgerData data);

        void LoadChgVoids(ILedgerData data);

        void LoadPmtVoids(ILedgerData data);

        void LoadRefundVoids(ILedgerData data);

        void LoadChecks(ILedgerData data);

        void LoadChecks(DateRange date_range, int checkId);

        void LoadCheckVoids(ILedgerData data);

        void LoadCheckVoids(DateRange date_range, int checkId);

        void LoadClaims(ILedgerData data);

        void LoadInvoices(ILedgerData data);

        void LoadStatements(ILedgerData data);

        void LoadClaims(DateRange charge_date_range, int claimId);

        void LoadClaims(int claimId);

        void ChargeVoided(int ID);
    }
}
