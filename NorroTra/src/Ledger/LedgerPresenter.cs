/*
 * Acts as the presenter for a ledger screen that can show one patient, one carrier, or a whole
 * location, depending on which of the view's PatientID and CarrierID is positive. The constructor
 * creates the LedgerData loader and links the view back to this presenter. Initialize then
 * subscribes to every view event, initializes the view, hides the tabs that do not apply to this
 * kind of ledger, and opens the starting tab through LoadOptions. Most events either hand Data to
 * a view loader, fetch a one-off summary through a business object, or pass grid popup menus and
 * their clicks to TheUser.MainPresenter. Clicks that report success lead to RefreshLedger.
 * Disposing the view control disposes the presenter, which removes the handlers and disposes Data.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using ZalmeTec;

namespace NorroTra.Modules.Ledger
{
    /// <summary>
    /// Holds no ledger state of its own. IDs, options and the current tab are all read through
    /// View, and loaded data lives in Data, so the view's properties must be set before Initialize
    /// runs.
    /// </summary>
    public class LedgerPresenter : IDisposable
    {
        /// <summary>
        /// The view is the single source of PatientID, CarrierID, PatientCaseID, FinCatID, Options
        /// and TabKey, and the target of every load call.
        /// </summary>
        private readonly ILedgerView View;
        /// <summary>
        /// Created in the constructor with both the view and this presenter. Start runs it again,
        /// either for the tab set in View_OnLoadData or, in LoadChecks, for the Checks tab.
        /// Dispose(bool) disposes it.
        /// </summary>
        private readonly LedgerData Data;
        /// <summary>
        /// Set once by Dispose(bool), so later Dispose calls, including the one triggered by the
        /// control's Disposed event, do nothing.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Only builds Data and registers itself on the view. No events are wired and nothing is
        /// loaded until Initialize is called.
        /// </summary>
        public LedgerPresenter(ILedgerView view)
        {
            View = view;
            Data = new LedgerData(view, this);

            View.Presenter = this;
        }

        /// <summary>
        /// Handlers are attached before View.Initialize, so any event the view raises from that
        /// point on reaches this presenter. The Disposed hook ties the presenter's lifetime to the
        /// view control, so the view must be a Control or the cast throws.
        /// </summary>
        public void Initialize(bool show_close, LedgerOptions options)
        {
            ((Control)View).Disposed += (s, e) =>
            {
                Dispose();
            };

            View.OnSetStatus += View_OnSetStatus;
            View.OnRefreshLedger += View_OnRefreshLedger;
            View.OnLoadData += View_OnLoadData;
            View.OnSelectedTabChanged += View_OnSelectedTabChanged;
            View.OnLoadPatientPopupMenu += View_OnLoadPatientPopupMenu;
            View.OnShowPopupMenu += View_OnShowPopupMenu;
            View.OnPopupMenuToolClick += View_OnPopupMenuToolClick;

            View.OnLoadCharges += View_OnLoadCharges;
            View.OnLoadPayments += View_OnLoadPayments;
            View.OnLoadRefunds += View_OnLoadRefunds;
            View.OnLoadBalance += View_OnLoadBalance;
            View.OnLoadTotals += View_OnLoadTotals;
            View.OnLoadChgVoids += View_OnLoadChgVoids;
            View.OnLoadPmtVoids += View_OnLoadPmtVoids;
            View.OnLoadChecks += View_OnLoadChecks;
            View.OnLoadChkVoids += View_OnLoadChkVoids;
            View.OnLoadRefundVoids += View_OnLoadRefundVoids;
            View.OnLoadPmtXfers += View_OnLoadPmtXfers;
            View.OnLoadClaims += View_OnLoadClaims;
            View.OnLoadInvoices += View_OnLoadInvoices;
            View.OnLoadStatements += View_OnLoadStatements;
            View.OnLoadClaim += View_OnLoadClaim;

            View.OnLoadChgSummaryData += View_OnLoadChgSummaryData;
            View.OnLoadPmtSummaryData += View_OnLoadPmtSummaryData;

            View.OnShowChargePopupMenu += View_OnShowChargePopupMenu;
            View.OnShowPaymentPopupMenu += View_OnShowPaymentPopupMenu;
            View.OnShowInvoicePopupMenu += View_OnShowInvoicePopupMenu;
            View.OnShowClaimPopupMenu += View_OnShowClaimPopupMenu;
            View.OnClaimMenuToolClick += View_OnClaimMenuToolClick;

            View.OnChargeMenuToolClick += View_OnChargeMenuToolClick;
            View.OnPmtMenuToolClick += View_OnPmtMenuToolClick;

            View.OnShowRefundPopupMenu += View_OnShowRefundPopupMenu;
            View.OnRefundMenuToolClick += View_OnRefundMenuToolClick;
            View.OnCheckMenuToolClick += View_OnCheckMenuToolClick;
            View.OnShowBalancePopupMenu += View_OnShowBalancePopupMenu;
            View.OnShowChargeVoidPopupMenu += View_OnShowChargeVoidPopupMenu; ;
            View.OnShowPaymentVoidPopupMenu += View_OnShowPaymentVoidPopupMenu;
            View.OnDisplayStatement += View_OnDisplayStatement;
            View.OnExportBalanceSheet += View_OnExportBalanceSheet;

            View.Initialize(show_close, options);

            // The ledger type is chosen in priority order: patient, then carrier, then location.
            // If both IDs were positive, the patient branch would win.
            if (PatientID > 0)
            {
                // When MyLoc.Shiitake is set, the patient ledger hides claim, recurring payment
                // and invoice tabs. Otherwise the case editor is loaded with this patient and the
                // location's fee schedule list.
                if (MyLoc.Shiitake)
                {
                    View.SetTabVisible(LedgerTab.Claims, false);
                    View.SetTabVisible(LedgerTab.RecurringPayments, false);
                    View.SetTabVisible(LedgerTab.RecurringPaymentPlans, false);
                    View.SetTabVisible(LedgerTab.Invoices, false);
                }
                else
                    View.LoadCaseEditor(MyLoc.GetMyPatient(PatientID), MyLoc.InventoryData.GetFeeSchedList());

                // Check tabs are hidden for every patient ledger, whatever the Shiitake flag says.
                View.SetTabVisible(LedgerTab.Checks, false);
                View.SetTabVisible(LedgerTab.ChkVoid, false);
            }
            else if (CarrierID > 0)
            {
                View.SetTabVisible(LedgerTab.Payments, false);
                View.SetTabVisible(LedgerTab.Voids, false);
                View.SetTabVisible(LedgerTab.PmtXfer, false);
                View.SetTabVisible(LedgerTab.Totals, false);
                View.SetTabVisible(LedgerTab.RecurringPayments, false);
                View.SetTabVisible(LedgerTab.RecurringPaymentPlans, false);
                View.SetTabVisible(LedgerTab.Invoices, false);
                View.SetTabVisible(LedgerTab.ChgVoid, false);
                View.SetTabVisible(LedgerTab.Statements, false);
            }
            else
            {
                // Location ledger. Claims ends up hidden whether or not Shiitake is set, because
                // it is hidden again after this block.
                if(MyLoc.Shiitake)
                {
                    View.SetTabVisible(LedgerTab.Checks, false);
                    View.SetTabVisible(LedgerTab.Invoices, false);
                    View.SetTabVisible(LedgerTab.Claims, false);
                    View.SetTabVisible(LedgerTab.ChkVoid, false);
                }

                View.SetTabVisible(LedgerTab.PmtXfer, false);
                View.SetTabVisible(LedgerTab.Claims, false);
                View.SetTabVisible(LedgerTab.RecurringPayments, false);
                View.SetTabVisible(LedgerTab.RecurringPaymentPlans, false);
            }

            // Called with no argument, so it works on whatever View.Options already holds. That
            // value must be non-null.
            LoadOptions();
        }

        public int PatientID
        {
            get
            {
                return View.PatientID;
            }
        }

        public int CarrierID
        {
            get
            {
                return View.CarrierID;
            }
        }

        public int PatientCaseID
        {
            get
            {
                return View.PatientCaseID;
            }

            set
            {
                View.PatientCaseID = value;
            }
        }

        public int FinCatID
        {
            get
            {
                return View.FinCatID;
            }

            set
            {
                View.FinCatID = value;
            }
        }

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

        /// <summary>
        /// True only when both IDs are zero. Location grids carry one extra band above the charge
        /// or payment rows, so the popup and search code shift band indices by one when this is
        /// true.
        /// </summary>
        private bool LocationLedger
        {
            get
            {
                return PatientID == 0 && CarrierID == 0;
            }
        }

        /// <summary>
        /// For example, PatientID 0 and CarrierID 12 gives "Carrier Ledger". This string is passed
        /// as the caption to the MainPresenter handlers.
        /// </summary>
        private string Title
        {
            get
            {
                return PatientID > 0 ? "Patient Ledger" : CarrierID > 0 ? "Carrier Ledger" : "Location Ledger";
            }
        }

        private LedgerOptions Options
        {
            get
            {
                return View.Options;
            }
        }

        /// <summary>
        /// Works in two phases. When new options are given, they replace View.Options, and the
        /// single tab they point at is removed from the loaded set so it will fetch again. The tab
        /// to show is then chosen with the same priority order, with date filters added. For
        /// example, PmtID 0 with a PaymentDate and IsVoid true opens Voids, and ChargeID 40 without
        /// IsVoid falls through to Charges.
        /// </summary>
        public void LoadOptions(LedgerOptions options = null)
        {
            if(options != null)
            {
                View.Options = options;

                // The first matching ID wins, in this order: payment, refund, check, void charge,
                // claim, charge. A RefundID is checked without regard to IsVoid.
                if (Options.PmtID > 0 && Options.IsVoid)
                    View.RemoveLoaded(LedgerTab.Voids);
                else if (Options.PmtID > 0)
                    View.RemoveLoaded(LedgerTab.Payments);
                else if (Options.RefundID > 0)
                    View.RemoveLoaded(LedgerTab.Refunds);
                else if (Options.CheckID > 0 && Options.IsVoid)
                    View.RemoveLoaded(LedgerTab.ChkVoid);
                else if (Options.CheckID > 0)
                    View.RemoveLoaded(LedgerTab.Checks);
                else if (Options.ChargeID > 0 && Options.IsVoid)
                    View.RemoveLoaded(LedgerTab.ChgVoid);
                else if (Options.ClaimID > 0)
                    View.RemoveLoaded(LedgerTab.Claims);
                else if (options.ChargeID > 0)
                    View.RemoveLoaded(LedgerTab.Charges);
            }

            // Dates count here as well as IDs. A RefundDate alone matches no branch, so it ends on
            // the Charges tab.
            if ((Options.PmtID > 0 || Options.PaymentDate != null) && Options.IsVoid)
                View.LoadView(LedgerTab.Voids, true);
            else if(Options.PmtID > 0 || Options.PaymentDate != null)
                View.LoadView(LedgerTab.Payments, true);
            else if (Options.RefundID > 0)
                View.LoadView(LedgerTab.Refunds, true);
            else if (Options.CheckID > 0 && Options.IsVoid)
                View.LoadView(LedgerTab.ChkVoid, true);
            else if (Options.CheckID > 0 || Options.CheckDate != null)
                View.LoadView(LedgerTab.Checks, true);
            else if ((Options.ChargeID > 0 || Options.ChargeDate != null) && Options.IsVoid)
                View.LoadView(LedgerTab.ChgVoid, true);
            else if (Options.ClaimID > 0)
                View.LoadView(LedgerTab.Claims, true);
            else
                View.LoadView(LedgerTab.Charges, true);

            // Marked only after a tab has been loaded, so Initialized being true means the
            // starting view has been requested.
            View.Options.Initialized = true;
        }

        /// <summary>
        /// Builds options from a carrier form request. The payment ID and payment date are not
        /// copied, so the payment branches in LoadOptions can only match if LedgerOptions supplies
        /// them itself.
        /// </summary>
        public void LoadOptions(LoadCarrierFormEventArgs e)
        {
            LoadOptions(new LedgerOptions
            {
                CarrierID = e.CarrierID,
                CheckID = e.CheckID,
                CheckDate = e.CheckDateRange,
                ChargeID = e.ChargeID,
                ChargeDate = e.ChargeDateRange,
                ClaimID = e.ClaimID,
                RefundID = e.RefundID,
                RefundDate = e.RefundDateRange,
                IsVoid = e.IsVoid
            });
        }

        /// <summary>
        /// Data is restarted only when a refresh is asked for and the Checks tab is the current
        /// one. In every other case the view reloads checks from the Data it already has.
        /// </summary>
        public void LoadChecks(bool refresh)
        {
            if(refresh && View.TabKey == LedgerTab.Checks)
                Data.Start();

            View.LoadChecks(Data);
        }

        private void SetStatus(string msg)
        {
            TheUser.MainPresenter.SetStatus(msg);
        }

        /// <summary>
        /// The case tool shows only in a patient ledger, and only on the listed tabs. Every other
        /// combination hides it.
        /// </summary>
        private void SetCaseToolVisible()
        {
            if (PatientID > 0)
            {
                switch (View.TabKey)
                {
                    case LedgerTab.Charges:
                    case LedgerTab.PmtXfer:
                    case LedgerTab.Totals:
                    case LedgerTab.ChgVoid:
                    case LedgerTab.Claims:
                    case LedgerTab.RecurringPayments:
                        View.SetCaseToolVisible(true);
                        break;
                    default:
                        View.SetCaseToolVisible(false);
                        break;
                }
            }
            else
                View.SetCaseToolVisible(false);
        }

        /// <summary>
        /// Shared by all the menu handlers that report a change. It updates the case tool for the
        /// current tab first, then reloads that tab.
        /// </summary>
        private void RefreshLedger()
        {
            SetCaseToolVisible();
            View.LoadTab();
        }

        // View EVENTS

        private void View_OnSetStatus(object sender, TextEventArgs e)
        {
            SetStatus(e.Value);
        }

        private void View_OnRefreshLedger(object sender, EventArgs e)
        {
            RefreshLedger();
        }

        /// <summary>
        /// The int carried by the event is cast to LedgerTab and stored on Data before Start, so
        /// the fetch runs for that tab.
        /// </summary>
        private void View_OnLoadData(object sender, IntEventArgs e)
        {
            Data.TabKey = (LedgerTab)e.Value;
            Data.Start();
        }

        /// <summary>
        /// Uses false where LoadOptions passes true, so a tab switch loads the view without the
        /// flag the initial load sets.
        /// </summary>
        private void View_OnSelectedTabChanged(object sender, LedgerTabEventArgs e)
        {
            View.LoadView(e.Value, false);
            SetCaseToolVisible();
        }

        private void View_OnLoadCharges(object sender, EventArgs e)
        {
            View.LoadCharges(Data);
        }

        /// <summary>
        /// Fetches charges dated e.Value (used as both the start and end date) with patient 0 and
        /// -1 filters, then keeps only those whose RendProvID equals e.ID. Any failure is shown
        /// through Methods.DisplayEx, and nothing is loaded.
        /// </summary>
        private void View_OnLoadChgSummaryData(object sender, DateEventArgs e)
        {
            try
            {
                using (CydeVo.ChargeBp bp = new CydeVo.ChargeBp(TheUser.ConnectionString))
                {
                    List<LedgerCharge> model = bp.GetPatientChargesLedger(0, e.Value, e.Value, -1, -1).Where(x => x.RendProvID == e.ID).ToList();

                    //Loop through all payments and add hours by TZ.
                    foreach (LedgerCharge c in model)
                    {
                        foreach (ChargePaymentLess p in c.Payments)
                        {
                            // Each applied date is moved by the location's TZ hours before
                            // display. For example, TZ -5 turns 15:00 into 10:00. The model
                            // objects are changed in place.
                            p.DateApplied = p.DateApplied.AddHours(TheUser.Location.TZ);
                        }
                    }

                    View.LoadChgSummaryData(model, e.Value, e.ID, e.ChargeID, e.Expanded);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("LedgerPresenter.OnLoadChgSummaryData", ex.Message);
            }
        }

        private void View_OnLoadPayments(object sender, EventArgs e)
        {
            View.LoadPayments(Data);
        }

        /// <summary>
        /// Asks for this patient's payments for method e.ID on the single day e.Value. If e.Value
        /// is null, reading .Value throws InvalidOperationException, which the catch displays.
        /// </summary>
        private void View_OnLoadPmtSummaryData(object sender, DateEventArgs e)
        {
            try
            {
                using (CydeVo.PaymentBp bp = new CydeVo.PaymentBp(TheUser.ConnectionString))
                {
                    View.LoadPmtSummaryData(bp.GetPaymentsLedgerByMethod(PatientID, e.ID, e.Value.Value, e.Value.Value));
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("LedgerPresenter.OnLoadPmtSummaryData", ex.Message);
            }
        }

        private void View_OnLoadPatientPopupMenu(object sender, IdEventArgs e)
        {
            TheUser.MainPresenter.LoadPatientPopupMenu(e.ID);
        }

        /// <summary>
        /// In a location ledger, charge rows are band 1 and applied payments band 2. Otherwise they
        /// are bands 0 and 1. Inside the location branch, the nested source key always evaluates to
        /// "loc_ledger". Rows in any other band get no menu entries from here.
        /// </summary>
        private void View_OnShowChargePopupMenu(object sender, GridMenuEventArgs e)
        {
            if (LocationLedger)
            {
                if (e.Row.Band.Index == 1)
                    TheUser.MainPresenter.LoadChargeFunc(e.Menu, e.Grid, CarrierID == 0 ? PatientID == 0 ? "loc_ledger" : "pat_ledger" : "carr_ledger", e.Row.GChargeID(), View.Font, "charge");
                else if (e.Row.Band.Index == 2)
                    TheUser.MainPresenter.LoadAppFunc(e.Menu, e.Grid, View.Font, e.Row.GPmtID(), e.Row.GChargeID(), false);
            }
            else
            {
                if (e.Row.Band.Index == 0)
                    TheUser.MainPresenter.LoadChargeFunc(e.Menu, e.Grid, CarrierID == 0 ? PatientID == 0 ? "loc_ledger" : "pat_ledger" : "carr_ledger", e.Row.GChargeID(), View.Font, "charge");
                else if (e.Row.Band.Index == 1)
                    TheUser.MainPresenter.LoadAppFunc(e.Menu, e.Grid, View.Font, e.Row.GPmtID(), e.Row.GChargeID(), false);
            }
        }

        private void View_OnShowChargeVoidPopupMenu(object sender, GridMenuEventArgs e)
        {
            TheUser.MainPresenter.LoadChargeVoidFunc(e.Menu, e.Grid, e.Row);
        }

        private void View_OnShowPaymentVoidPopupMenu(object sender, GridMenuEventArgs e)
        {
            TheUser.MainPresenter.LoadPaymentVoidFunc(e.Menu, e.Grid, e.Row);
        }

        /// <summary>
        /// Subtracting one for location ledgers makes index 0 always mean a payment row in
        /// ShowPmtGridPopupMenu. For example, location band 1 becomes 0.
        /// </summary>
        private void View_OnShowPaymentPopupMenu(object sender, GridMenuEventArgs e)
        {
            if (LocationLedger)
                ShowPmtGridPopupMenu(e.Row.Band.Index - 1, e.Menu, e.Grid, e.Row);
            else
                ShowPmtGridPopupMenu(e.Row.Band.Index, e.Menu, e.Grid, e.Row);
        }

        private void View_OnLoadRefunds(object sender, EventArgs e)
        {
            View.LoadRefunds(Data);
        }

        /// <summary>
        /// The clicked column's SourceKey picks the menu: "func" for refund actions, "PmtID" or
        /// "ChargeID" for the linked payment or charge. Any other key adds nothing.
        /// </summary>
        private void View_OnShowRefundPopupMenu(object sender, GridMenuEventArgs e)
        {
            if (e.SourceKey == "func")
                TheUser.MainPresenter.LoadRefundFunc(e.Menu, (Control)View, CarrierID, e.Row);
            else if (e.SourceKey == "PmtID")
                TheUser.MainPresenter.LoadRefundPmtFunc(e.Menu, e.Row, View.Font, e.Grid);
            else if (e.SourceKey == "ChargeID")
                TheUser.MainPresenter.LoadRefundChgFunc(e.Menu, e.Row, View.Font, e.Grid);
        }

        /// <summary>
        /// The menu key is converted to a FledgerRefund value. The ledger is reloaded only when the
        /// MainPresenter handler returns true.
        /// </summary>
        private void View_OnRefundMenuToolClick(object sender, GridMenuToolClickEventArgs e)
        {
            if (TheUser.MainPresenter.RefundFuncHandler(e.Menu, (FledgerRefund)Convert.ToInt32(e.Key), View))
                RefreshLedger();
        }

        private void View_OnLoadBalance(object sender, EventArgs e)
        {
            View.LoadBalance(Data);
        }

        private void View_OnLoadTotals(object sender, EventArgs e)
        {
            View.LoadTotals(Data);
        }

        private void View_OnLoadPmtXfers(object sender, EventArgs e)
        {
            View.LoadPmtXfers(Data);
        }

        private void View_OnLoadChgVoids(object sender, EventArgs e)
        {
            View.LoadChgVoids(Data);
        }

        private void View_OnLoadPmtVoids(object sender, EventArgs e)
        {
            View.LoadPmtVoids(Data);
        }

        private void View_OnLoadRefundVoids(object sender, EventArgs e)
        {
            View.LoadRefundVoids(Data);
        }

        private void View_OnLoadChecks(object sender, EventArgs e)
        {
            View.LoadChecks(Data);
        }

        private void View_OnLoadChkVoids(object sender, EventArgs e)
        {
            View.LoadCheckVoids(Data);
        }

        private void View_OnLoadClaims(object sender, EventArgs e)
        {
            View.LoadClaims(Data);
        }

        private void View_OnLoadInvoices(object sender, EventArgs e)
        {
            View.LoadInvoices(Data);
        }

        private void View_OnLoadStatements(object sender, EventArgs e)
        {
            View.LoadStatements(Data);
        }

        /// <summary>
        /// Looks up the claim only to get its DOS. The claims tab is then loaded for that date
        /// range with the claim ID. If the claim is not found, nothing changes, and errors are
        /// displayed.
        /// </summary>
        private void View_OnLoadClaim(object sender, IdEventArgs e)
        {
            try
            {
                using (CydeVo.ClaimBp bp = new CydeVo.ClaimBp(TheUser.ConnectionString))
                {
                    Claim model = bp.GetClaim(e.ID);
                    if(model != null)
                    {
                        View.LoadClaims(new DateRange(model.DOS), e.ID);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("LedgerPresenter.OnLoadClaim", ex.Message);
            }
        }

        /// <summary>
        /// Band 0 rows are invoices and get the invoice menu with their case and DOS. Band 1 rows
        /// are charges, whose menu is tagged "pat_ledger_inv" so View_OnPopupMenuToolClick routes
        /// its clicks to ChargeFuncHandler.
        /// </summary>
        private void View_OnShowInvoicePopupMenu(object sender, GridMenuEventArgs e)
        {
            if (e.Row.Band.Index == 0)
                TheUser.MainPresenter.LoadInvFunc(e.Menu, e.Grid, View.Font, e.Grid, e.Row.GInvoiceID(), PatientID, e.Row.GPatientCaseID(), e.Row.GDateTime("DOS"));
            else if(e.Row.Band.Index == 1)
                TheUser.MainPresenter.LoadChargeFunc(e.Menu, e.Grid, "pat_ledger_inv", e.Row.GChargeID(), View.Font, "charge");
        }

        /// <summary>
        /// Band 0 rows are claims, labelled by carrier or patient ledger and carrying billing type,
        /// carrier, patient and DOS text. Band 1 rows are the claim's charges.
        /// </summary>
        private void View_OnShowClaimPopupMenu(object sender, GridMenuEventArgs e)
        {
            if(e.Row.Band.Index == 0)
                TheUser.MainPresenter.LoadBilledClaimFunc(e.Menu, e.Grid, View.Font, CarrierID > 0 ? "carrier_ledger" : "patient_ledger", e.Row.GClaimID(), MyLoc.GetBillingType(e.Row.GBillTypeID()), e.Row.GCarrierID(), e.Row.GPatientID(), e.Row.GDateTime("DOS").ToShortDateString());
            else if(e.Row.Band.Index == 1)
                TheUser.MainPresenter.LoadChargeFunc(e.Menu, e.Grid, "claim_charge", e.Row.GChargeID(), View.Font, "charge");
        }

        /// <summary>
        /// Charge menus opened from the claims grid are handled locally, so AddNotes and AddTooth
        /// work there too. All other claim actions go to MainPresenter, and a true result
        /// refreshes.
        /// </summary>
        private void View_OnClaimMenuToolClick(object sender, GridMenuToolClickEventArgs e)
        {
            if (e.Menu.SourceKey == "charge")
            {
                ChargeFuncHandler((FledgerChg)Convert.ToInt32(e.Key), e.Menu);
            }
            else
            {
                if (TheUser.MainPresenter.BilledClaimFuncHandler(e.Menu, e.Key))
                    RefreshLedger();
            }
        }

        private void View_OnChargeMenuToolClick(object sender, GridMenuToolClickEventArgs e)
        {
            HandleChargeToolClick(e);
        }

        private void View_OnPmtMenuToolClick(object sender, GridMenuToolClickEventArgs e)
        {
            HandlePmtToolClick(e);
        }

        private void View_OnCheckMenuToolClick(object sender, GridMenuToolClickEventArgs e)
        {
            if (TheUser.MainPresenter.CheckFuncHandler(e.Menu, (FledgerCheck)Convert.ToInt32(e.Key), View))
                RefreshLedger();
        }

        /// <summary>
        /// The row's IDs are tried in order: check, payment, charge. A check row is flagged as a
        /// refund when its type ID equals PmtType.Refund. A row with none of them gets no menu.
        /// </summary>
        private void View_OnShowBalancePopupMenu(object sender, GridMenuEventArgs e)
        {
            if (e.Row.GCheckID() > 0)
                TheUser.MainPresenter.LoadCheckFunc(e.Menu, e.Grid, View.Font, e.Row.GCheckID(), 0, e.Row.GTypeID() == (int)PmtType.Refund);
            else if(e.Row.GPmtID() > 0)
                TheUser.MainPresenter.LoadPmtFunc(e.Menu, e.Grid, View.Font, "payment", e.Row.GPmtID());
            else if (e.Row.GChargeID() > 0)
                TheUser.MainPresenter.LoadChargeFunc(e.Menu, e.Grid, "ledger_bal", e.Row.GChargeID(), View.Font, "charge");
        }

        /// <summary>
        /// Builds menus for the check, check void, refund void and payment transfer grids, keyed by
        /// SourceKey. Refund voids reuse the refund menu with carrier 0.
        /// </summary>
        private void View_OnShowPopupMenu(object sender, GridMenuEventArgs e)
        {
            if(e.SourceKey == "check")
                TheUser.MainPresenter.LoadCheckFunc(e.Menu, e.Grid, View.Font, e.Row.GCheckID(), 0, false);
            else if (e.SourceKey == "chk_void")
                TheUser.MainPresenter.LoadCheckVoidFunc(e.Menu, e.Grid, e.Row);
            else if (e.SourceKey == "refund_void")
                TheUser.MainPresenter.LoadRefundFunc(e.Menu, e.Grid, 0, e.Row);
            else if(e.SourceKey == "pmt_xfer")
                TheUser.MainPresenter.LoadPmtXferFunc(e.Menu, e.Grid, e.Row);
        }

        /// <summary>
        /// Dispatch uses the SourceKey stored on the menu when it was built. Only the check, claim,
        /// refund, charge and payment cases refresh here, and only when their handler returns true.
        /// The other handlers' results are not used.
        /// </summary>
        private void View_OnPopupMenuToolClick(object sender, GridMenuToolClickEventArgs e)
        {
            switch (e.Menu.SourceKey)
            {
                case "check":
                    if (TheUser.MainPresenter.CheckFuncHandler(e.Menu, (FledgerCheck)Convert.ToInt32(e.Key), View))
                        RefreshLedger();
                    break;

                case "claim":
                    if (TheUser.MainPresenter.BilledClaimFuncHandler(e.Menu, (FledgerClaim)Convert.ToInt32(e.Key)))
                        RefreshLedger();
                    break;

                case "invoice":
                    TheUser.MainPresenter.InvoiceFuncHandler(e.Menu, (FledgerChg)Convert.ToInt32(e.Key), View);
                    break;

                case "refunds":
                case "refund_void":
                    if (TheUser.MainPresenter.RefundFuncHandler(e.Menu, (FledgerRefund)Convert.ToInt32(e.Key), View))
                        RefreshLedger();
                    break;

                case "pat_ledger_inv":
                case "charge":
                    ChargeFuncHandler((FledgerChg)Convert.ToInt32(e.Key), e.Menu);
                    break;

                case "charge_void":
                    TheUser.MainPresenter.ChargeVoidFuncHandler(e.Menu, e.Key);
                    break;

                case "payment":
                    if (TheUser.MainPresenter.PmtFuncHandler((FledgerPmt)Convert.ToInt32(e.Key), e.Menu, (UserControl)View, Title))
                        RefreshLedger();
                    break;

                case "pmt_void":
                    TheUser.MainPresenter.PaymentVoidFuncHandler(e.Menu, e.Key);
                    break;

                case "chk_void":
                    TheUser.MainPresenter.CheckVoidFuncHandler(e.Menu, e.Key);
                    break;

                case "pmt_xfer":
                    TheUser.MainPresenter.PmtXferFuncHandler(e.Menu, e.Key);
                    break;

            }
        }

        /// <summary>
        /// An "applied_pmt" menu acts on a payment line under a charge, using the charge grid as
        /// the parent control. Every other menu is treated as a charge menu. Exceptions are
        /// displayed, not rethrown.
        /// </summary>
        private void HandleChargeToolClick(GridMenuToolClickEventArgs e)
        {
            try
            {
                if (e.Menu.SourceKey == "applied_pmt")
                {
                    if(TheUser.MainPresenter.AppliedPaymentFuncHandler((FledgerPmtChg)Convert.ToInt32(e.Key), e.Menu, (UserControl)View.GetChgGrid(), Title))
                        RefreshLedger();
                }
                else
                {
                    ChargeFuncHandler((FledgerChg)Convert.ToInt32(e.Key), e.Menu);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("LedgerPresenter.HandleChargeToolClick", ex.Message);
            }
        }

        /// <summary>
        /// AddNotes and AddTooth are resolved here, because they need a row in this view's charge
        /// grid. Every other action is passed to MainPresenter together with the parent form.
        /// </summary>
        private void ChargeFuncHandler(FledgerChg key, IPopupMenu menu)
        {
            switch (key)
            {
                case FledgerChg.AddNotes:
                    // Only charge-band rows are searched. The first row matching the menu's ChargeID
                    // is opened. If none matches, nothing happens.
                    foreach(UltraGridRow r in View.GetChgGrid().Grid.Rows.GetRowEnumerator(GridRowType.DataRow, View.GetChgGrid().Grid.DisplayLayout.Bands[LocationLedger ? 1 : 0], null))
                    {
                        if (r.GChargeID() == Convert.ToInt32(menu.GetValue("ChargeID")))
                        {
                            View.ShowDetail(r, PmtType.Charge);
                            return;
                        }
                    }
                    break;

                // The search is the same as for AddNotes, but the detail opens as PmtType.Trans.
                // If no row matches, nothing happens.
                case FledgerChg.AddTooth:
                    foreach (UltraGridRow r in View.GetChgGrid().Grid.Rows.GetRowEnumerator(GridRowType.DataRow, View.GetChgGrid().Grid.DisplayLayout.Bands[LocationLedger ? 1 : 0], null))
                    {
                        if (r.GChargeID() == Convert.ToInt32(menu.GetValue("ChargeID")))
                        {
                            View.ShowDetail(r, PmtType.Trans);
                            return;
                        }
                    }
                    break;

                // Any other key goes to MainPresenter. A true result means data changed, so the
                // current tab is reloaded.
                default:
                    if (TheUser.MainPresenter.ChargeFuncHandler(menu, key, Title, ((UserControl)View).ParentForm, View))
                        RefreshLedger();
                    break;
            }
        }

        /// <summary>
        /// Index 0 is a payment row and gets the payment menu. Any other index is treated as an
        /// applied payment under it, passing true where the charge grid passes false.
        /// </summary>
        private void ShowPmtGridPopupMenu(int index, IPopupMenu menu, UltraGrid grid, UltraGridRow dRow)
        {
            try
            {
                if(index == 0)
                    TheUser.MainPresenter.LoadPmtFunc(menu, grid, View.Font, "payment", dRow.GPmtID());
                else
                    TheUser.MainPresenter.LoadAppFunc(menu, grid, View.Font, dRow.GPmtID(), dRow.GChargeID(), true);
            }
            catch(Exception ex)
            {
                Methods.DisplayEx("LedgerPresenter.ShowPmtGridPopupMenu", ex.Message);
            }
        }
    
        /// <summary>
        /// Mirrors HandleChargeToolClick, but with the payment grid as the parent control.
        /// Non-applied keys are passed to PmtFuncHandler as they are.
        /// </summary>
        private void HandlePmtToolClick(GridMenuToolClickEventArgs e)
        {
            if (e.Menu.SourceKey == "applied_pmt")
            {
                if (TheUser.MainPresenter.AppliedPaymentFuncHandler((FledgerPmtChg)Convert.ToInt32(e.Key), e.Menu, (UserControl)View.GetPmtGrid(), Title))
                    RefreshLedger();
            }
            else
            {
                if (TheUser.MainPresenter.PmtFuncHandler(e.Key, e.Menu, (UserControl)View.GetPmtGrid(), Title))
                    RefreshLedger();
            }
        }

        /// <summary>
        /// Loads the batch's JSON settings and this patient's statement data. If the data string is
        /// empty, the status is cleared and the method returns with no report shown.
        /// </summary>
        private void View_OnDisplayStatement(object sender, DisplayStmtEventArgs e)
        {
            SetStatus("Displaying statement ...");

            try
            {
                using (CydeVo.ReportBp bp = new CydeVo.ReportBp(TheUser.ConnectionString))
                {
                    //GET REPORT SETTINGS
                    string settingsModel = bp.GetStatementBatchSettings(e.StatementBatchID);
                    StatementBatchReportData dModel = bp.GetStatementBatchReportData(e.StatementBatchID, e.PatientID);
                    StatementDataModel model;
                    if (dModel.Data.Length > 0)
                        model = JsonHelpers.CreateFromJsonString<StatementDataModel>(dModel.Data);
                    else
                    {
                        SetStatus("");
                        return;
                    }

                    Statement report = new Statement();
                    StatementSettings settings;
                    // An empty settings string falls back to a default StatementSettings, so a
                    // batch without saved settings still renders.
                    if (settingsModel.Length > 0)
                        settings = JsonHelpers.CreateFromJsonString<StatementSettings>(settingsModel);
                    else
                        settings = new StatementSettings();
                    // The statements presenter is only needed to build the report, and is disposed
                    // right after.
                    using (Reports.StatementsPresenter presenter = new Reports.StatementsPresenter())
                    {
                        report = presenter.CreateStmtRpt(model, settings);
                    }

                    IReportView view = TheUser.GetReportView();

                    ControlForm frm = Methods.InitializeForm((Control)view, "Statement", true, true);
                    // The message text depends on the ledger type: a single patient gets "Your
                    // statement is attached", while other ledgers get the plural wording.
                    view.Initialize(report, PatientID, "Statement", PatientID > 0 ? "Your statement is attached" : "Patient statements attached", "", true, null, "", null);
                    TheUser.MainPresenter.SlickLoadForm(frm);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("LedgerPresenter.DisplayStatement", ex.Message);

            }


            // Reached after both a shown report and a caught error, so the status message never
            // stays set.
            SetStatus("");
        }

        /// <summary>
        /// The folder is taken from the saved ExportPath setting, falling back to the user's
        /// Personal folder when that setting is empty. The suggested file name includes the
        /// patient's account number.
        /// </summary>
        private void View_OnExportBalanceSheet(object sender, GridMenuEventArgs e)
        {
            string initialDirectory = TheUser.GetUniversalUserSetting("ExportPath");

            if (initialDirectory.Length == 0)
                initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            //Get the AcctNo.
            string acctNo = TheUser.Location.GetPatient(PatientID).AcctNo;
            

            string filePath = Methods.GetFilePath("Save File As", initialDirectory, string.Format("Balance Sheet - {0}", acctNo), Constants.ExcelFileFilter);

            // An empty path is treated as a cancelled dialog. Nothing is saved, and e.Success is
            // left unchanged.
            if (filePath.Length == 0)
                return;

            //Save the base folder path.
            TheUser.UpdateUniversalUserSetting("ExportPath", Path.GetDirectoryName(filePath));

            try
            {
                FileInfo file = new FileInfo(filePath);
                // Any existing file at the path is deleted before the grid is written there.
                if (file.Exists)
                {
                    file.Delete();
                }

                using (UltraGridExcelExporter excelExporter = new UltraGridExcelExporter())
                {
                    excelExporter.Export(e.Grid, file.FullName);
                }

                // Success and the full path are set only after Export returns, so the caller sees
                // them only for a completed file. Failures are logged instead.
                e.Success = true;
                e.FilePath = file.FullName;

            }
            catch (Exception ex)
            {
                Methods.LogError("LedgerPresenter.ExportBalanceSheet", ex);
            }
        }

        #region IDisposable Support

        /// <summary>
        /// Removes every handler that Initialize added, so the view stops calling into a disposed
        /// presenter, and then disposes Data. Runs at most once because of disposedValue.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (View != null)
                    {
                        View.OnSetStatus -= View_OnSetStatus;
                        View.OnRefreshLedger -= View_OnRefreshLedger;
                        View.OnLoadData -= View_OnLoadData;
                        View.OnSelectedTabChanged -= View_OnSelectedTabChanged;
                        View.OnLoadPatientPopupMenu -= View_OnLoadPatientPopupMenu;
                        View.OnShowPopupMenu -= View_OnShowPopupMenu;
                        View.OnPopupMenuToolClick -= View_OnPopupMenuToolClick;

                        View.OnLoadCharges -= View_OnLoadCharges;
                        View.OnLoadPayments -= View_OnLoadPayments;
                        View.OnLoadRefunds -= View_OnLoadRefunds;
                        View.OnLoadBalance -= View_OnLoadBalance;
                        View.OnLoadTotals -= View_OnLoadTotals;
                        View.OnLoadChgVoids -= View_OnLoadChgVoids;
                        View.OnLoadPmtVoids -= View_OnLoadPmtVoids;
                        View.OnLoadRefundVoids -= View_OnLoadRefundVoids;
                        View.OnLoadChecks -= View_OnLoadChecks;
                        View.OnLoadChkVoids -= View_OnLoadChkVoids;
                        View.OnLoadPmtXfers -= View_OnLoadPmtXfers;
                        View.OnLoadClaims -= View_OnLoadClaims;
                        View.OnLoadInvoices -= View_OnLoadInvoices;
                        View.OnLoadStatements -= View_OnLoadStatements;
                        View.OnLoadClaim -= View_OnLoadClaim;

                        View.OnLoadChgSummaryData -= View_OnLoadChgSummaryData;
                        View.OnLoadPmtSummaryData -= View_OnLoadPmtSummaryData;

                        View.OnShowChargePopupMenu -= View_OnShowChargePopupMenu;
                        View.OnShowPaymentPopupMenu -= View_OnShowPaymentPopupMenu;
                        View.OnShowInvoicePopupMenu -= View_OnShowInvoicePopupMenu;
                        View.OnShowClaimPopupMenu -= View_OnShowClaimPopupMenu;
                        View.OnClaimMenuToolClick -= View_OnClaimMenuToolClick;

                        View.OnChargeMenuToolClick -= View_OnChargeMenuToolClick;
                        View.OnPmtMenuToolClick -= View_OnPmtMenuToolClick;

                        View.OnShowRefundPopupMenu -= View_OnShowRefundPopupMenu;
                        View.OnRefundMenuToolClick -= View_OnRefundMenuToolClick;
                        View.OnCheckMenuToolClick -= View_OnCheckMenuToolClick;
                        View.OnShowBalancePopupMenu -= View_OnShowBalancePopupMenu;
                        View.OnShowChargeVoidPopupMenu -= View_OnShowChargeVoidPopupMenu;
                        View.OnShowPaymentVoidPopupMenu -= View_OnShowPaymentVoidPopupMenu;
                        View.OnDisplayStatement -= View_OnDisplayStatement;
                        View.OnExportBalanceSheet -= View_OnExportBalanceSheet;


                    }

                    Data?.Dispose();
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Standard dispose entry point, also reached when the view control is disposed.
        /// Finalization is suppressed because all cleanup happens here.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        #endregion
    }
}
