/*
 * Hosts a ledger made of tabs, whose controls are created on first use and filled on demand
 * through events that a presenter answers. Views caches one control per tab, and Loaded records
 * which tabs have been filled since they were last dropped. FillTab raises OnLoadData and then the
 * tab's own load event; the presenter is expected to call the matching Load method back while that
 * runs. Methods such as LoadCharges(DateRange, int) store an ID in Options, set the grid's range
 * and drop the tab before refilling it, and the data Load methods read that ID to pick a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Ledger
{
    /// <summary>
    /// The ledger screen of a patient, a carrier or the whole location: one tab per kind of
    /// record, each holding the grid of this folder made for it. A tab is filled the first time it
    /// is shown, and again after RemoveLoaded or a refresh: the view raises OnLoadData with the
    /// tab, then the tab's own load event, and the presenter answers with the matching Load method.
    /// </summary>
    public class LedgerView : UserControl, ILedgerView
    {
        #region Events
        public event EventHandler<TextEventArgs> OnSetStatus;
        public event EventHandler OnRefreshLedger;
        /// <summary>
        /// Carries the tab as its int value and is raised before the tab-specific load event.
        /// </summary>
        public event EventHandler<IntEventArgs> OnLoadData;
        /// <summary>
        /// Raised only when the user changes tabs. Tab changes made while SelectingTab is set are
        /// not reported.
        /// </summary>
        public event EventHandler<LedgerTabEventArgs> OnSelectedTabChanged;
        public event EventHandler<IdEventArgs> OnLoadPatientPopupMenu;
        public event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
        public event EventHandler OnLoadCharges;
        /// <summary>
        /// Forwarded from the charge summary grid, which is used only on the location ledger.
        /// </summary>
        public event EventHandler<DateEventArgs> OnLoadChgSummaryData;
        public event EventHandler<GridMenuEventArgs> OnShowChargePopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnChargeMenuToolClick;
        public event EventHandler OnLoadPayments;
        public event EventHandler<DateEventArgs> OnLoadPmtSummaryData;
        public event EventHandler<GridMenuEventArgs> OnShowPaymentPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnPmtMenuToolClick;
        public event EventHandler OnLoadRefunds;
        public event EventHandler<GridMenuEventArgs> OnShowRefundPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnRefundMenuToolClick;
        public event EventHandler OnLoadChecks;
        public event EventHandler<GridMenuToolClickEventArgs> OnCheckMenuToolClick;
        public event EventHandler OnLoadBalance;
        public event EventHandler OnLoadTotals;
        public event EventHandler OnLoadChgVoids;
        public event EventHandler OnLoadPmtVoids;
        public event EventHandler OnLoadRefundVoids;
        public event EventHandler OnLoadChkVoids;
        public event EventHandler OnLoadPmtXfers;
        public event EventHandler OnLoadClaims;
        public event EventHandler OnLoadInvoices;
        public event EventHandler OnLoadStatements;
        public event EventHandler<IdEventArgs> OnLoadClaim;
        public event EventHandler<GridMenuEventArgs> OnShowClaimPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnClaimMenuToolClick;
        public event EventHandler<GridMenuEventArgs> OnShowInvoicePopupMenu;
        public event EventHandler<GridMenuEventArgs> OnShowBalancePopupMenu;
        public event EventHandler<DisplayStmtEventArgs> OnDisplayStatement;
        public event EventHandler<GridMenuEventArgs> OnExportBalanceSheet;
        public event EventHandler<GridMenuEventArgs> OnShowChargeVoidPopupMenu;
        public event EventHandler<GridMenuEventArgs> OnShowPaymentVoidPopupMenu;
        #endregion

        /// <summary>
        /// The tabs in the order shown, with their captions.
        /// </summary>
        private static readonly KeyValuePair<LedgerTab, string>[] TabList =
        {
            new KeyValuePair<LedgerTab, string>(LedgerTab.Charges, "Charges"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.Payments, "Payments"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.Refunds, "Refunds"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.Checks, "Checks"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.Balances, "Balance"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.Totals, "Totals"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.PmtXfer, "Transfers"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.ChgVoid, "Voided Charges"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.Voids, "Voided Payments"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.RefundVoids, "Voided Refunds"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.ChkVoid, "Voided Checks"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.Claims, "Claims"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.Invoices, "Invoices"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.Statements, "Statements"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.RecurringPayments, "Recurring Payments"),
            new KeyValuePair<LedgerTab, string>(LedgerTab.RecurringPaymentPlans, "Payment Plans"),
        };

        /// <summary>
        /// Each tab's control is created once by GetView and kept for the life of this view.
        /// Refills rebind data into the same control.
        /// </summary>
        private readonly Dictionary<LedgerTab, Control> Views = new Dictionary<LedgerTab, Control>();
        /// <summary>
        /// Tabs filled since they were last dropped. FillTab adds a tab only when its load
        /// completes without an exception.
        /// </summary>
        private readonly HashSet<LedgerTab> Loaded = new HashSet<LedgerTab>();
        /// <summary>
        /// Set around tab changes made in code, so TabControl_SelectedTabChanged stays quiet.
        /// </summary>
        private bool SelectingTab;

        public LedgerView()
        {
            InitializeComponent();
        }

        #region Properties
        public int PatientID { get; private set; }
        public int CarrierID { get; private set; }
        public int PatientCaseID { get; set; }
        public int FinCatID { get; set; }
        /// <summary>
        /// Set by LoadChecks; CheckIdExists answers false until it is set.
        /// </summary>
        public bool ChecksLoaded { get; set; }
        public object Presenter { get; set; }
        public LedgerOptions Options { get; set; }
        /// <summary>
        /// True only while FillTab is running.
        /// </summary>
        public bool Loading { get; set; }

        public LedgerTab TabKey
        {
            get
            {
                var tab = TabControl.SelectedTab;
                // Tab keys are the LedgerTab names assigned in Initialize, so the parse maps them
                // back. With no tab selected, Charges is returned.
                return tab == null ? LedgerTab.Charges : (LedgerTab)Enum.Parse(typeof(LedgerTab), tab.Key);
            }
        }

        /// <summary>
        /// A ledger with neither a patient nor a carrier covers the whole location and uses the
        /// summary grids for charges and payments.
        /// </summary>
        private bool LocationLedger => PatientID == 0 && CarrierID == 0;
        #endregion

        #region Initialize
        public void Initialize(bool ShowExit, LedgerOptions options)
        {
            // Null options are replaced with a default instance. Later code writes IDs into
            // Options and expects it to be set.
            Options = options ?? new LedgerOptions();
            PatientID = Options.PatientID;
            CarrierID = Options.CarrierID;
            CloseButton.Visible = ShowExit;
            // The case tools stay hidden until SetCaseToolVisible is called.
            CaseLabel.Visible = CaseEditor.Visible = false;

            // Keeps any selection change caused by adding the tabs from reaching
            // OnSelectedTabChanged.
            SelectingTab = true;
            foreach (var t in TabList)
            {
                var page = new UltraTabPageControl();
                TabControl.Controls.Add(page);
                // Every tab's key is the enum name and its text is the caption. Tab lookups
                // throughout this class rely on that key.
                var tab = TabControl.Tabs.Add(t.Key.ToString(), t.Value);
                tab.TabPage = page;
            }
            SelectingTab = false;
        }

        public void LoadCaseEditor(IPatientData pat, List<FeeSched> feeScheds)
        {
            // "All Cases" gets the value 0, which the rest of the class reads as no chosen case.
            CaseEditor.Items.Clear();
            CaseEditor.Items.Add(0, "All Cases");
            foreach (var c in pat.GetCases())
            {
                CaseEditor.Items.Add(c.ID, c.CaseDesc);
            }
            // When setting the value raises ValueChanged, CaseEditor_ValueChanged drops every
            // loaded tab and asks for a refresh.
            CaseEditor.Value = PatientCaseID;
        }

        public void SetCaseToolVisible(bool visible)
        {
            // The tools are shown only when asked for and the editor has at least one item. After
            // LoadCaseEditor it always holds "All Cases".
            CaseLabel.Visible = CaseEditor.Visible = visible && CaseEditor.Items.Count > 0;
        }

        public void SetTabVisible(LedgerTab tab, bool visible)
        {
            // Unknown keys are ignored rather than throwing.
            if (TabControl.Tabs.Exists(tab.ToString())) TabControl.Tabs[tab.ToString()].Visible = visible;
        }
        #endregion

        #region Tabs
        /// <summary>
        /// Shows a tab, selecting it when change_tab is set, and fills it when it has not been
        /// filled since it was last dropped.
        /// </summary>
        public void LoadView(LedgerTab tab, bool change_tab = false)
        {
            // Selecting in code suppresses OnSelectedTabChanged, so the presenter is not told
            // about a tab change it caused itself.
            if (change_tab && TabKey != tab)
            {
                SelectingTab = true;
                TabControl.SelectedTab = TabControl.Tabs[tab.ToString()];
                SelectingTab = false;
            }
            // A tab that is already filled is not reloaded. Callers that need fresh data drop it
            // from Loaded first.
            if (!Loaded.Contains(tab)) FillTab(tab);
        }

        /// <summary>
        /// Fills the selected tab again.
        /// </summary>
        public void LoadTab()
        {
            // Drops the flag first so FillTab runs even when the tab is already filled.
            Loaded.Remove(TabKey);
            FillTab(TabKey);
        }

        public void RemoveLoaded(LedgerTab value)
        {
            Loaded.Remove(value);
        }

        public void RefreshLedger()
        {
            // Marks every tab for reload but fills none here. The presenter responds to
            // OnRefreshLedger, for example through LoadView, which refills the tabs.
            Loaded.Clear();
            OnRefreshLedger?.Invoke(this, EventArgs.Empty);
        }

        private void FillTab(LedgerTab tab)
        {
            // Creates the control before raising events, so the presenter's Load call finds it in
            // place.
            GetView(tab);
            Loading = true;
            this.ShowWaitCursor();
            try
            {
                // The message uses the caption: the ChgVoid tab shows "Loading Voided Charges...".
                OnSetStatus?.Invoke(this, new TextEventArgs($"Loading {TabControl.Tabs[tab.ToString()].Text}..."));
                OnLoadData?.Invoke(this, new IntEventArgs((int)tab));
                // The two recurring-payment tabs have no case here. They receive OnLoadData only.
                switch (tab)
                {
                    case LedgerTab.Charges: OnLoadCharges?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.Payments: OnLoadPayments?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.Refunds: OnLoadRefunds?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.Checks: OnLoadChecks?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.Balances: OnLoadBalance?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.Totals: OnLoadTotals?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.PmtXfer: OnLoadPmtXfers?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.ChgVoid: OnLoadChgVoids?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.Voids: OnLoadPmtVoids?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.RefundVoids: OnLoadRefundVoids?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.ChkVoid: OnLoadChkVoids?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.Claims: OnLoadClaims?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.Invoices: OnLoadInvoices?.Invoke(this, EventArgs.Empty); break;
                    case LedgerTab.Statements: OnLoadStatements?.Invoke(this, EventArgs.Empty); break;
                }
                // Skipped when a handler throws. The finally block still restores the cursor and
                // status, and the tab stays unloaded so it is tried again next time.
                Loaded.Add(tab);
            }
            finally
            {
                Loading = false;
                this.ShowDefaultCursor();
                OnSetStatus?.Invoke(this, new TextEventArgs(""));
            }
        }

        /// <summary>
        /// The control of a tab, made and placed on its page the first time it is asked for.
        /// </summary>
        private Control GetView(LedgerTab tab)
        {
            // Cached controls are returned as they are, so this switch runs once per tab.
            if (Views.TryGetValue(tab, out var view)) return view;

            switch (tab)
            {
                case LedgerTab.Charges:
                    // A location ledger shows charge summaries, which ask for their details
                    // through OnLoadChgSummaryData. A patient or carrier ledger shows the charge
                    // panel.
                    if (LocationLedger)
                    {
                        var summary = new ChargeSummaryGridView();
                        summary.OnLoadChargeData += (s, e) => OnLoadChgSummaryData?.Invoke(this, e);
                        view = Hook(summary, tab);
                    }
                    else
                    {
                        var panel = new ChargePanelView { PatientID = PatientID };
                        // A refresh started in the panel drops every tab and asks for a reload,
                        // then clears the panel's Refreshing flag.
                        panel.OnRefreshLedger += (s, e) => { RefreshLedger(); panel.Refreshing = false; };
                        view = Hook(panel, tab);
                    }
                    break;
                case LedgerTab.Payments:
                    if (LocationLedger)
                    {
                        var summary = new PaymentSummaryGridView();
                        summary.OnLoadPaymentData += (s, e) => OnLoadPmtSummaryData?.Invoke(this, e);
                        view = Hook(summary, tab);
                    }
                    else
                        view = Hook(new PaymentGridView(), tab);
                    break;
                // Refunds take both the carrier ID and the patient ID; LoadRefunds chooses between
                // check refunds and patient refunds using CarrierID.
                case LedgerTab.Refunds: view = Hook(new RefundGrid(CarrierID, PatientID), tab); break;
                case LedgerTab.Checks: view = Hook(new CheckGrid(CarrierID), tab); break;
                case LedgerTab.PmtXfer: view = Hook(new PaymentXferGrid(), tab); break;
                case LedgerTab.ChgVoid: view = Hook(new ChargeVoidGrid(PatientID), tab); break;
                case LedgerTab.Voids: view = Hook(new PaymentVoidGrid(PatientID), tab); break;
                case LedgerTab.RefundVoids: view = Hook(new RefundVoidGrid(PatientID), tab); break;
                case LedgerTab.ChkVoid: view = Hook(new CheckVoidGrid(CarrierID), tab); break;
                case LedgerTab.Claims:
                    var claims = new ClaimGrid(PatientID);
                    // A double-click opens the claim, using the row's ClaimID column.
                    claims.Grid.DoubleClickRow += (s, e) => OnLoadClaim?.Invoke(this, new IdEventArgs(e.Row.GInt("ClaimID")));
                    view = Hook(claims, tab);
                    break;
                case LedgerTab.Invoices: view = Hook(new InvoiceGrid(PatientID, PatientCaseID), tab); break;
                // Balances, Totals and Statements do not go through Hook, so they get no
                // Initialize call and no date range, and their events are wired by hand where
                // needed.
                case LedgerTab.Balances:
                    var balance = new BalanceGrid(PatientID);
                    balance.OnShowPatientPopupMenu += (s, e) => OnLoadPatientPopupMenu?.Invoke(this, e);
                    balance.OnShowRowPopupMenu += (s, e) => OnShowBalancePopupMenu?.Invoke(this, e);
                    balance.OnPopupMenuToolClick += (s, e) => OnPopupMenuToolClick?.Invoke(this, e);
                    view = balance;
                    break;
                case LedgerTab.Totals: view = new TotalsGrid(PatientID, PatientCaseID); break;
                case LedgerTab.Statements:
                    var statements = new UltraGrid();
                    // A double-click sends the row's StatementBatchID and PatientID columns.
                    statements.DoubleClickRow += (s, e) => OnDisplayStatement?.Invoke(this, new DisplayStmtEventArgs(e.Row.GInt("StatementBatchID"), e.Row.GInt("PatientID")));
                    // LedgerData narrows the batches by this tab's date range (GetDateRange), shown above the grid.
                    StatementDates = new NorroTra.Modules.Common.ReportDateRange { Dock = DockStyle.Top };
                    StatementDates.Initialize("Statement Date", "between:1");
                    // Changing the statement dates refills this tab straight away.
                    StatementDates.DateChanged += (s, e) => { Loaded.Remove(tab); FillTab(tab); };
                    // The date range goes onto the page before the grid. BringToFront on the
                    // Fill-docked grid then keeps it in the space below the top-docked range.
                    TabControl.Tabs[tab.ToString()].TabPage.Controls.Add(StatementDates);
                    view = statements;
                    break;
                // The recurring-payment tabs end up here with an empty plain grid.
                default: view = new UltraGrid(); break;
            }

            view.Dock = DockStyle.Fill;
            TabControl.Tabs[tab.ToString()].TabPage.Controls.Add(view);
            // Bringing the Fill control to the front makes it dock last, so it fills what is left
            // after any top-docked control.
            view.BringToFront();
            Views[tab] = view;
            return view;
        }

        /// <summary>
        /// Passes a grid's menu and date events on as this view's events and sets it up with the
        /// options' date range for its tab. The events are read when raised, so handlers attached
        /// later are reached; a date change refills the tab once the grid is set up.
        /// </summary>
        private Control Hook(ILedgerGridView grid, LedgerTab tab)
        {
            grid.OnShowPatientPopupMenu += (s, e) => OnLoadPatientPopupMenu?.Invoke(this, e);
            // The event is looked up by tab each time the grid raises it; for example, Checks
            // falls to the general OnShowPopupMenu.
            grid.OnShowPopupMenu += (s, e) => MenuEvent(tab)?.Invoke(this, e);
            grid.OnPopupMenuToolClick += (s, e) => ToolClickEvent(tab)?.Invoke(this, e);
            // Initialize runs before OnDateChanged is subscribed, so a date set during setup does
            // not trigger a fill.
            grid.Initialize(tab, DateRangeOf(tab));
            grid.OnDateChanged += (s, e) => { Loaded.Remove(tab); FillTab(tab); };
            return (Control)grid;
        }

        private EventHandler<GridMenuEventArgs> MenuEvent(LedgerTab tab)
        {
            switch (tab)
            {
                // Checks, Totals, Transfers and the other voided tabs use the general
                // OnShowPopupMenu.
                case LedgerTab.Charges: return OnShowChargePopupMenu;
                case LedgerTab.Payments: return OnShowPaymentPopupMenu;
                case LedgerTab.Refunds: return OnShowRefundPopupMenu;
                case LedgerTab.Claims: return OnShowClaimPopupMenu;
                case LedgerTab.Invoices: return OnShowInvoicePopupMenu;
                case LedgerTab.ChgVoid: return OnShowChargeVoidPopupMenu;
                case LedgerTab.Voids: return OnShowPaymentVoidPopupMenu;
                default: return OnShowPopupMenu;
            }
        }

        private EventHandler<GridMenuToolClickEventArgs> ToolClickEvent(LedgerTab tab)
        {
            switch (tab)
            {
                // Checks has its own tool-click event, while ChgVoid, Voids and Invoices fall back
                // to OnPopupMenuToolClick.
                case LedgerTab.Charges: return OnChargeMenuToolClick;
                case LedgerTab.Payments: return OnPmtMenuToolClick;
                case LedgerTab.Refunds: return OnRefundMenuToolClick;
                case LedgerTab.Checks: return OnCheckMenuToolClick;
                case LedgerTab.Claims: return OnClaimMenuToolClick;
                default: return OnPopupMenuToolClick;
            }
        }

        /// <summary>
        /// The date range the options give for a tab; null lets the grid keep its own default.
        /// </summary>
        private DateRange DateRangeOf(LedgerTab tab)
        {
            // Options is null only before Initialize has run.
            if (Options == null) return null;
            switch (tab)
            {
                case LedgerTab.Charges:
                case LedgerTab.ChgVoid:
                // Claims are narrowed by charge date, not by a claim date.
                case LedgerTab.Claims:
                    return Options.ChargeDate;
                case LedgerTab.Payments:
                case LedgerTab.Voids:
                    return Options.PaymentDate;
                case LedgerTab.Checks:
                case LedgerTab.ChkVoid:
                    return Options.CheckDate;
                case LedgerTab.Refunds:
                case LedgerTab.RefundVoids:
                    return Options.RefundDate;
                default:
                    return null;
            }
        }

        private NorroTra.Modules.Common.ReportDateRange StatementDates;

        /// <summary>
        /// Creates the view if needed. Returns null for views that do not implement
        /// ILedgerGridView.
        /// </summary>
        private ILedgerGridView Grid(LedgerTab tab) => GetView(tab) as ILedgerGridView;

        public IReportDateRange GetDateRange(LedgerTab key)
        {
            // The statements tab holds its date range beside its grid; the other tabs' grids hold their own.
            if (key == LedgerTab.Statements) { GetView(key); return StatementDates; }
            // Null when the tab's view is not an ILedgerGridView.
            return Grid(key)?.DateRangeControl;
        }
        public ILedgerGridView GetChgGrid() => Grid(LedgerTab.Charges);
        public ILedgerGridView GetPmtGrid() => Grid(LedgerTab.Payments);
        public ILedgerGridView GetInvoiceGrid() => Grid(LedgerTab.Invoices);
        #endregion

        #region Loads
        public void LoadCharges(ILedgerData data)
        {
            // The kind of control created for the tab decides which data is used: summary data on
            // the location ledger, charge rows otherwise. A missing list becomes an empty one.
            if (GetView(LedgerTab.Charges) is ChargeSummaryGridView summary)
                summary.LoadData(data.ChargeSummaryData ?? new List<LedgerChargeSummary>(), Options?.ChargeDate?.DateFrom, Options?.ChargeID ?? 0);
            else
            {
                var panel = (ChargePanelView)GetView(LedgerTab.Charges);
                panel.LoadData(data.ChargeData ?? new List<LedgerCharge>(), Options?.ChargeID ?? 0);
                panel.LoadTotals(PatientID, PatientCaseID, FinCatID, false);
            }
        }

        public void LoadCharges(DateRange date_range, int chargeId)
        {
            // Options must already be set. The stored ID is what LoadCharges(ILedgerData) uses
            // when the presenter answers the refill below.
            Options.ChargeID = chargeId;
            Grid(LedgerTab.Charges).SetDateRange(date_range);
            // Dropping the flag forces LoadView to refill the tab even when Charges is already
            // shown and filled.
            Loaded.Remove(LedgerTab.Charges);
            LoadView(LedgerTab.Charges, true);
        }

        /// <summary>
        /// Does nothing when the Charges tab holds the charge panel instead of the summary grid.
        /// </summary>
        public void LoadChgSummaryData(List<LedgerCharge> list, DateTime? chargeDate, int rendProvId, int chargeId, bool expanded)
        {
            (GetView(LedgerTab.Charges) as ChargeSummaryGridView)?.LoadChargeData(list, chargeDate, rendProvId, chargeId, expanded);
        }

        public void ShowDetail(UltraGridRow dRow, PmtType paymentType)
        {
            (GetView(LedgerTab.Charges) as ChargePanelView)?.ShowDetail(dRow, paymentType);
        }

        public void LoadPayments(ILedgerData data)
        {
            if (GetView(LedgerTab.Payments) is PaymentSummaryGridView summary)
                summary.LoadData(data.PaymentSummaryData ?? new List<LedgerPmtSummary>(), Options?.PaymentDate?.DateFrom);
            else
                ((PaymentGridView)GetView(LedgerTab.Payments)).LoadData(data.PaymentData ?? new List<LedgerPmt>(), Options?.PmtID ?? 0);
        }

        public void LoadPmtSummaryData(List<LedgerPmt> list)
        {
            (GetView(LedgerTab.Payments) as PaymentSummaryGridView)?.LoadPaymentData(list);
        }

        public void LoadRefunds(ILedgerData data)
        {
            // A carrier ledger shows check refunds with their payments joined by ID and
            // CheckRefundID. Otherwise refunds are shown with their charges, joined on RefundID.
            if (CarrierID > 0)
                Bind(LedgerTab.Refunds, Related(data.CheckRefunds, "ID", data.CheckRefundPmts, "CheckRefundID"));
            else
                Bind(LedgerTab.Refunds, Related(data.Refunds, "RefundID", data.RefundCharges, "RefundID"));
        }

        public void LoadRefunds(DateRange date_range, int refundId)
        {
            Options.RefundID = refundId;
            Grid(LedgerTab.Refunds).SetDateRange(date_range);
            Loaded.Remove(LedgerTab.Refunds);
            LoadView(LedgerTab.Refunds, true);
        }

        public void LoadBalance(ILedgerData data)
        {
            ((BalanceGrid)GetView(LedgerTab.Balances)).LoadData(data.BalanceDt ?? new DataTable());
        }

        /// <summary>
        /// The totals grid reads three bands: totals, the balance by who owes it, and aging; a
        /// patient ledger without a chosen case adds the balance of each case.
        /// </summary>
        public void LoadTotals(ILedgerData data)
        {
            // A null AR gives a totals row of zeros.
            var ar = data.TotalsAR ?? new PatientAR();
            var ds = new DataSet();
            var tot = ds.Tables.Add("Totals");
            foreach (var c in new[] { "Charges", "Paid", "Adj", "WriteOff", "Refunded", "Credits", "Balance", "Total Balance" }) tot.Columns.Add(c, typeof(decimal));
            // Moving ID to ordinal 0 lines the Rows.Add values up: ID first, then the eight
            // totals.
            tot.Columns.Add("ID", typeof(int)).SetOrdinal(0);
            // Total Balance is Balance minus Credits: a balance of 500 with 120 in credits shows
            // 380.
            tot.Rows.Add(1, ar.Charges, ar.Paid, ar.Adj, ar.WriteOff, ar.Refunded, ar.Credits, ar.Balance, ar.Balance - ar.Credits);

            var ins = ds.Tables.Add("Ins");
            ins.Columns.Add("ID", typeof(int));
            foreach (var c in new[] { "Pre", "Pri", "Sec", "Pat" }) ins.Columns.Add(c, typeof(decimal));
            ins.Rows.Add(1, ar.PreBal, ar.PriBal, ar.SecBal, ar.PatBal);

            var age = ds.Tables.Add("Age");
            age.Columns.Add("ID", typeof(int));
            foreach (var c in new[] { "0to30", "31to60", "61to90", "Over90" }) age.Columns.Add(c, typeof(decimal));
            age.Rows.Add(1, ar.Due0to30, ar.Due31to60, ar.Due61to90, ar.Over90);

            // Every table has a single row with ID 1, so each child table appears as a band under
            // the one totals row.
            ds.Relations.Add("Ins", tot.Columns["ID"], ins.Columns["ID"]);
            ds.Relations.Add("Age", tot.Columns["ID"], age.Columns["ID"]);

            // Case balances are added only on a patient ledger with no case chosen (0, "All
            // Cases").
            if (PatientID > 0 && PatientCaseID <= 0)
            {
                var cases = ds.Tables.Add("Cases");
                cases.Columns.Add("ID", typeof(int));
                cases.Columns.Add("PatientCaseID", typeof(int));
                cases.Columns.Add("Balance", typeof(decimal));
                // Every case row uses ID 1 so it joins to the single totals row.
                foreach (var cb in ar.CaseBalances ?? new List<CaseBalance>()) cases.Rows.Add(1, cb.PatientCaseID, cb.Balance);
                ds.Relations.Add("Cases", tot.Columns["ID"], cases.Columns["ID"]);
            }

            var grid = (TotalsGrid)GetView(LedgerTab.Totals);
            grid.DataSource = ds;
            // DataMember makes Totals the root band, with the other tables shown as its children.
            grid.DataMember = "Totals";
        }

        public void LoadPmtXfers(ILedgerData data) { Bind(LedgerTab.PmtXfer, data.XferPmts); }
        public void LoadChgVoids(ILedgerData data) { Bind(LedgerTab.ChgVoid, data.ChargeVoids); }
        public void LoadPmtVoids(ILedgerData data) { Bind(LedgerTab.Voids, data.PaymentVoids); }
        public void LoadRefundVoids(ILedgerData data) { Bind(LedgerTab.RefundVoids, data.RefundVoids); }

        public void LoadChecks(ILedgerData data)
        {
            Bind(LedgerTab.Checks, data.Checks);
            // Set even when the list is empty, which means "loaded" rather than "has checks".
            ChecksLoaded = true;
            // With Options null, the comparison is false and no row is selected.
            if (Options?.CheckID > 0) Select(LedgerTab.Checks, "ID", Options.CheckID);
        }

        public void LoadChecks(DateRange date_range, int checkId)
        {
            Options.CheckID = checkId;
            Grid(LedgerTab.Checks).SetDateRange(date_range);
            Loaded.Remove(LedgerTab.Checks);
            LoadView(LedgerTab.Checks, true);
        }

        public void LoadCheckVoids(ILedgerData data) { Bind(LedgerTab.ChkVoid, data.CheckVoids); }

        public void LoadCheckVoids(DateRange date_range, int checkId)
        {
            Options.CheckID = checkId;
            Grid(LedgerTab.ChkVoid).SetDateRange(date_range);
            Loaded.Remove(LedgerTab.ChkVoid);
            LoadView(LedgerTab.ChkVoid, true);
        }

        public void LoadClaims(ILedgerData data)
        {
            var ds = Related(data.Claims, "ClaimID", data.ClaimTrans, "ClaimID");
            ((ClaimGrid)GetView(LedgerTab.Claims)).Grid.DataSource = ds;
            // Selects the claim stored by LoadClaims(DateRange, int) or LoadClaims(int) once the
            // presenter's data is bound.
            if (Options?.ClaimID > 0) Select(LedgerTab.Claims, "ClaimID", Options.ClaimID);
        }

        public void LoadClaims(DateRange charge_date_range, int claimId)
        {
            Options.ClaimID = claimId;
            Grid(LedgerTab.Claims).SetDateRange(charge_date_range);
            Loaded.Remove(LedgerTab.Claims);
            LoadView(LedgerTab.Claims, true);
        }

        /// <summary>
        /// Keeps the tab's current date range and refills it to look for the stored claim.
        /// </summary>
        public void LoadClaims(int claimId)
        {
            Options.ClaimID = claimId;
            Loaded.Remove(LedgerTab.Claims);
            LoadView(LedgerTab.Claims, true);
        }

        public void LoadInvoices(ILedgerData data)
        {
            Bind(LedgerTab.Invoices, Related(data.Invoices, "InvoiceID", data.InvoiceCharges, "InvoiceID"));
        }

        /// <summary>
        /// The statement batches are bound straight to the plain grid, with no related child table.
        /// </summary>
        public void LoadStatements(ILedgerData data)
        {
            ((UltraGrid)GetView(LedgerTab.Statements)).DataSource = data.StatementBatches;
        }

        public void ChargeVoided(int ID)
        {
            // Both tabs are dropped because a void changes both lists. Only Charges is refilled at
            // once, and only when it is showing; Voided Charges waits until it is next shown.
            Loaded.Remove(LedgerTab.Charges);
            Loaded.Remove(LedgerTab.ChgVoid);
            if (TabKey == LedgerTab.Charges) FillTab(LedgerTab.Charges);
        }
        #endregion

        #region GoTo
        /// <summary>
        /// Each GoTo wrapper matches on the key column its tab uses; Checks, for example, matches
        /// on "ID".
        /// </summary>
        public void GoToCharge(int ChargeID, DateTime ChargeDate) { GoTo(LedgerTab.Charges, "ChargeID", ChargeID, ChargeDate); }
        public void GoToPayment(int PmtID, DateTime PaymentDate) { GoTo(LedgerTab.Payments, "PmtID", PmtID, PaymentDate); }
        public void GoToVoidedPayment(int PmtID, DateTime VoidDate) { GoTo(LedgerTab.Voids, "PmtID", PmtID, VoidDate); }
        public void GoToCheck(int CheckID, DateTime CheckDate) { GoTo(LedgerTab.Checks, "ID", CheckID, CheckDate); }
        public void GoToRefund(int RefundID, DateTime RefundDate) { GoTo(LedgerTab.Refunds, "RefundID", RefundID, RefundDate); }

        /// <summary>
        /// Opens the tab; when the row is not among those loaded, the tab's range is widened to
        /// the row's date and the tab filled again.
        /// </summary>
        private void GoTo(LedgerTab tab, string key, int id, DateTime date)
        {
            LoadView(tab, true);
            // The row is searched for first in what is already loaded, so no refill happens when
            // it is already there.
            if (Select(tab, key, id)) return;
            // Widens the range to run from the row's date to today. If the tab has no ledger grid,
            // the range stays as it is but the tab is still refilled.
            Grid(tab)?.SetDateRange(new DateRange(date.Date, DateTime.Now.Date));
            // Refills synchronously, since the presenter answers inside FillTab. If the row is
            // still missing afterwards, the second Select finds nothing and nothing is activated.
            LoadTab();
            Select(tab, key, id);
        }

        public bool CheckIdExists(int id)
        {
            // False until LoadChecks has run. After that it searches only the top-level rows of
            // the checks grid.
            return ChecksLoaded && Rows(LedgerTab.Checks).Any(r => r.GInt("ID") == id);
        }

        private IEnumerable<UltraGridRow> Rows(LedgerTab tab)
        {
            // Uses the ledger grid's inner grid, or the view itself when it is a plain grid.
            // Anything else yields no rows.
            var grid = Grid(tab)?.Grid ?? GetView(tab) as UltraGrid;
            return grid == null ? Enumerable.Empty<UltraGridRow>() : grid.Rows.Cast<UltraGridRow>();
        }

        private bool Select(LedgerTab tab, string key, int id)
        {
            // Rows in a band without the key column are skipped instead of throwing when the cell
            // is read.
            var row = Rows(tab).FirstOrDefault(r => r.Band.Columns.Exists(key) && r.GInt(key) == id);
            if (row == null) return false;
            row.Activate();
            return true;
        }
        #endregion

        #region Binding
        private void Bind(LedgerTab tab, object source)
        {
            // The tab's view must be, or hold, an UltraGrid; otherwise grid is null.
            var grid = Grid(tab)?.Grid ?? GetView(tab) as UltraGrid;
            grid.DataSource = source;
        }

        /// <summary>
        /// Two lists as parent and child tables of one DataSet, joined on the key columns, so a
        /// grid shows each parent row with its child rows.
        /// </summary>
        private static DataSet Related<TP, TC>(IEnumerable<TP> parents, string parentKey, IEnumerable<TC> children, string childKey)
        {
            var ds = new DataSet();
            // The tables are named Parent and Child, and the relation is named Child.
            var p = parents.ObjListToDt("Parent");
            var c = children.ObjListToDt("Child");
            ds.Tables.Add(p);
            ds.Tables.Add(c);
            // The relation is added only when both key columns exist. With constraints off,
            // duplicate parent keys or child rows with no parent do not throw.
            if (p.Columns.Contains(parentKey) && c.Columns.Contains(childKey))
                ds.Relations.Add("Child", p.Columns[parentKey], c.Columns[childKey], false);
            return ds;
        }

        #endregion

        #region Control events
        private void TabControl_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Ignores changes made in code and the case where no tab is selected.
            if (SelectingTab || e.Tab == null) return;
            OnSelectedTabChanged?.Invoke(this, new LedgerTabEventArgs(TabKey));
        }

        private void CaseEditor_ValueChanged(object sender, EventArgs e)
        {
            // A null value counts as 0, meaning all cases. Every tab is dropped so each refills
            // for the new case.
            PatientCaseID = Convert.ToInt32(CaseEditor.Value ?? 0);
            Loaded.Clear();
            OnRefreshLedger?.Invoke(this, EventArgs.Empty);
        }

        private void RefreshButton_Click(object sender, EventArgs e) { RefreshLedger(); }
        /// <summary>
        /// Closes the form hosting this control, if there is one.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e) { ParentForm?.Close(); }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private IContainer components;
        private FlowLayoutPanel TopPanel;
        private UltraLabel CaseLabel;
        private UltraComboEditor CaseEditor;
        private UltraButton RefreshButton;
        private UltraButton CloseButton;
        private UltraTabControl TabControl;

        /// <summary>
        /// TabControl is added before TopPanel, so the tabs fill only the space left below the
        /// top-docked button panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TopPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CaseLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CaseEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.RefreshButton = new Infragistics.Win.Misc.UltraButton();
            this.CloseButton = new Infragistics.Win.Misc.UltraButton();
            this.TabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.TopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.RefreshButton);
            this.TopPanel.Controls.Add(this.CaseLabel);
            this.TopPanel.Controls.Add(this.CaseEditor);
            this.TopPanel.Controls.Add(this.CloseButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(900, 34);
            this.TopPanel.TabIndex = 0;
            // 
            // RefreshButton
            // 
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(90, 26);
            this.RefreshButton.TabIndex = 0;
            this.RefreshButton.Text = "Refresh";
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // CaseLabel
            // 
            this.CaseLabel.Name = "CaseLabel";
            this.CaseLabel.Size = new System.Drawing.Size(40, 26);
            this.CaseLabel.TabIndex = 1;
            this.CaseLabel.Text = "Case";
            // 
            // CaseEditor
            // 
            this.CaseEditor.Name = "CaseEditor";
            this.CaseEditor.Size = new System.Drawing.Size(220, 26);
            this.CaseEditor.TabIndex = 2;
            this.CaseEditor.ValueChanged += new System.EventHandler(this.CaseEditor_ValueChanged);
            // 
            // CloseButton
            // 
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(90, 26);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "Close";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // TabControl
            // 
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Name = "TabControl";
            this.TabControl.Size = new System.Drawing.Size(900, 566);
            this.TabControl.TabIndex = 1;
            this.TabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabControl_SelectedTabChanged);
            // 
            // LedgerView
            // 
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.TopPanel);
            this.Name = "LedgerView";
            this.Size = new System.Drawing.Size(900, 600);
            this.TopPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
