/*
 * Loads the data behind one ledger tab from the business-layer classes and exposes it through
 * public properties for the view to read. A caller sets TabKey, calls Start and handles
 * OnComplete. Start runs the single loader that matches the tab, and that loader reads the
 * presenter's patient, case, category and carrier IDs and the view's date range for that tab at
 * the moment it runs. Each loader catches its own exceptions and stores the message in
 * LoadDataError, so Start raises OnComplete whether or not the load worked, and the handler has to
 * check that string. The Balances tab works differently from the rest: it walks day by day from
 * the earliest transaction to the current day and builds a running-balance DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Ledger
{
    /// <summary>
    /// Loads the ledger data for the selected tab
    /// </summary>
    public class LedgerData : IDisposable, ILedgerData
    {
        #region EVENTS
        /// <summary>
        /// Raised at the end of every Start call, after the loader has returned or caught its
        /// error. The sender is this instance, so handlers read the filled properties and
        /// LoadDataError from it.
        /// </summary>
        public event EventHandler OnComplete;
        #endregion

        #region MEMBERS
        /// <summary>
        /// Set by Dispose so that a repeated Dispose call does nothing more. No other code in the
        /// class reads it.
        /// </summary>
        private bool disposedValue;
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Both references are kept for the life of the object and nothing is loaded here. Every ID
        /// and date range is read later through them, so they must be valid whenever Start runs.
        /// </summary>
        public LedgerData(ILedgerView ledger, LedgerPresenter presenter)
        {
            Ledger = ledger;
            Presenter = presenter;
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// The tab index that designates what mode / data to load
        /// </summary>
        public LedgerTab TabKey { get; set; }
        /// <summary>
        /// Error Info if one occurs while loading event data
        /// </summary>
        public string LoadDataError { get; set; }
        /// <summary>
        /// All Charges
        /// </summary>
        public List<LedgerChargeSummary> ChargeSummaryData { get; set; }
        /// <summary>
        /// Charge rows for one carrier or one patient. GetChargeData replaces this list whenever a
        /// patient or carrier is selected, and shifts DateApplied on each item's Payments by the
        /// location's hour offset.
        /// </summary>
        public List<LedgerCharge> ChargeData { get; set; }
        /// <summary>
        /// All payments
        /// </summary>
        public List<LedgerPmtSummary> PaymentSummaryData { get; set; }
        /// <summary>
        /// Payment rows for the selected patient. GetPaymentData replaces this list when PatientID
        /// is not zero; when it is zero, the summary list is filled instead.
        /// </summary>
        public List<LedgerPmt> PaymentData { get; set; }
        /// <summary>
        /// All Checks that were Transfered
        /// </summary>
        public List<PmtTransfer> XferPmts { get; set; }
        /// <summary>
        /// All Checks for a carrier
        /// </summary>
        public List<Check> Checks { get; set; }
        /// <summary>
        /// All Balance Forward data.
        /// </summary>
        public DataTable BalanceDt { get; set; }
        /// <summary>
        /// All AR data for a pat, carrier or totals
        /// </summary>
        public PatientAR TotalsAR { get; set; }
        /// <summary>
        /// All charge voids
        /// </summary>
        public List<ChargeVoid> ChargeVoids { get; set; }
        /// <summary>
        /// All payment voids
        /// </summary>
        public List<VoidedPayment> PaymentVoids { get; set; }
        /// <summary>
        /// All check voids for a carrier
        /// </summary>
        public List<CheckVoid> CheckVoids { get; set; }
        /// <summary>
        /// All claims
        /// </summary>
        public List<Claim> Claims { get; set; }
        /// <summary>
        /// Claims that are in send or pending
        /// </summary>
        public List<ClaimTran> ClaimTrans { get; set; }
        /// <summary>
        /// List of invoice charges for the period
        /// </summary>
        public List<InvoiceSummary> Invoices { get; set; }
        /// <summary>
        /// list of charges in selected invoices
        /// </summary>
        public List<ChargeBal> InvoiceCharges { get; set; }
        /// <summary>
        /// Carrier refund list
        /// </summary>
        public List<CheckRefund> CheckRefunds { get; set; }
        /// <summary>
        /// Carrier refund payment list
        /// </summary>
        public List<CarrierRefundPmt> CheckRefundPmts { get; set; }
        /// <summary>
        /// Pat refund list
        /// </summary>
        public List<Refund> Refunds { get; set; }
        /// <summary>
        /// Pat refund charge list
        /// </summary>
        public List<RefundCharge> RefundCharges { get; set; }
        /// <summary>
        /// Voided refunds
        /// </summary>
        public List<VoidedRefund> RefundVoids { get; set; }
        /// <summary>
        /// Statement batches
        /// </summary>
        public List<StatementBatchReport> StatementBatches { get; set; }
        /// <summary>
        /// User Data
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        /// <summary>
        /// Ref to the Ledger form
        /// </summary>
        private ILedgerView Ledger { get; set; }
        /// <summary>
        /// Ref to the Presenter
        /// </summary>
        private LedgerPresenter Presenter { get; set; }
        /// <summary>
        /// Shortcut to Presenter data
        /// </summary>
        private int CarrierID { get { return Presenter.CarrierID; } }
        /// <summary>
        /// These read the presenter on every access, so each loader sees the current selection. A
        /// value of zero means not selected in most loaders; the claim and invoice loaders test for
        /// -1 instead.
        /// </summary>
        private int PatientID { get { return Presenter.PatientID; } }
        private int PatientCaseID { get { return Presenter.PatientCaseID; } }
        private int FinCatID { get { return Presenter.FinCatID; } }
        /// <summary>
        /// Shortcut or Date Ranges - Charges
        /// </summary>
        private IReportDateRange ChargesDateRange { get { return Ledger.GetDateRange(LedgerTab.Charges); } }
        /// <summary>
        /// Shortcut or Date Ranges - Payments
        /// </summary>
        private IReportDateRange PaymentsDateRange { get { return Ledger.GetDateRange(LedgerTab.Payments); } }
        /// <summary>
        /// Like the other range shortcuts, this calls the view each time it is read. A loader that
        /// reads DateFrom and DateTo therefore calls GetDateRange twice or more.
        /// </summary>
        private IReportDateRange XferPmtsDateRange { get { return Ledger.GetDateRange(LedgerTab.XferPmts); } }
        /// <summary>
        /// Shortcut or Date Ranges - Checks
        /// </summary>
        private IReportDateRange ChecksDateRange { get { return Ledger.GetDateRange(LedgerTab.Checks); } }
        /// <summary>
        /// Shortcut or Date Ranges - Charge Voids
        /// </summary>
        private IReportDateRange ChargesVoidDateRange { get { return Ledger.GetDateRange(LedgerTab.ChargeVoids); } }
        /// <summary>
        /// Shortcut or Date Ranges - Pmt Voids
        /// </summary>
        private IReportDateRange PaymentsVoidDateRange { get { return Ledger.GetDateRange(LedgerTab.PaymentVoids); } }
        /// <summary>
        /// Shortcut or Date Ranges - Check Voids
        /// </summary>
        private IReportDateRange ChecksVoidDateRange { get { return Ledger.GetDateRange(LedgerTab.CheckVoids); } }
        /// <summary>
        /// Shortcut or Date Ranges - Claims
        /// </summary>
        private IReportDateRange ClaimsDateRange { get { return Ledger.GetDateRange(LedgerTab.Claims); } }
        /// <summary>
        /// Range for the Invoices tab. The invoice summaries and the charges loaded beside them
        /// both use it.
        /// </summary>
        private IReportDateRange InvoicesDateRange { get { return Ledger.GetDateRange(LedgerTab.Invoices); } }
        /// <summary>
        /// Shortcut or Date Ranges - Refunds
        /// </summary>
        private IReportDateRange RefundsDateRange { get { return Ledger.GetDateRange(LedgerTab.Refunds); } }
        /// <summary>
        /// Shortcut or Date Ranges - Refund Voids
        /// </summary>
        private IReportDateRange RefundsVoidDateRange { get { return Ledger.GetDateRange(LedgerTab.RefundVoids); } }
        /// <summary>
        /// Shortcut or Date Ranges - Statement Batches
        /// </summary>
        private IReportDateRange StatementDateRange { get { return Ledger.GetDateRange(LedgerTab.StatementBatches); } }
        #endregion

        #region METHODS - Run Threads
        /// <summary>
        /// Load the data for the current tab
        /// </summary>
        public void Start()
        {
            // Cleared first so that an error from an earlier run does not carry over. Only a
            // loader that fails sets it again, so an empty string after OnComplete means the load
            // went through.
            this.LoadDataError = "";
            // Runs on the calling thread, and at most one loader runs per call. A TabKey value
            // missing from this switch loads nothing but still raises OnComplete.
            switch (this.TabKey)
            {
                case LedgerTab.Charges:
                    GetChargeData();
                    break;
                case LedgerTab.Payments:
                    GetPaymentData();
                    break;
                case LedgerTab.XferPmts:
                    GetXferPmtData();
                    break;
                case LedgerTab.Checks:
                    GetCheckData();
                    break;
                    case LedgerTab.Balances:
                    GetBalanceData();
                    break;
                    case LedgerTab.Totals:
                    GetTotalsData();
                    break;
                    case LedgerTab.ChargeVoids:
                    GetChargeVoidData();
                    break;
                    case LedgerTab.PaymentVoids:
                    GetPaymentVoidData();
                    break;
                    case LedgerTab.CheckVoids:
                    GetCheckVoidData();
                    break;
                    case LedgerTab.Claims:
                    GetClaimData();
                    break;
                    case LedgerTab.Invoices:
                    GetInvoiceData();
                    break;
                // GetRefundData decides between the carrier and patient refund loaders.
                case LedgerTab.Refunds:
                    GetRefundData();
                    break;
                case LedgerTab.RefundVoids:
                    GetRefundVoidData();
                    break;
                case LedgerTab.StatementBatches:
                    GetStatementData();
                    break;
            }
            // Raised even when LoadDataError is set, because every loader swallows its own
            // exception. A handler that reads the data properties should check the error first.
            OnComplete?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region METHODS - Get Tab Data - Charges
        /// <summary>
        /// Get the charge data
        /// </summary>
        private void GetChargeData()
        {
            // There are three cases. With no patient and no carrier, the practice-wide summary
            // goes to ChargeSummaryData. A carrier above zero takes priority over any patient and
            // loads that carrier's charges. Otherwise the patient's charges are loaded, filtered
            // by case and category. Only the last two cases fill ChargeData.
            try
            {
                if (PatientID == 0 && CarrierID == 0)
                {
                    using (ChargeBp bp = new ChargeBp(TheUser.ConnectionString))
                    {
                        ChargeSummaryData = bp.GetLedgerChargeSummary(ChargesDateRange.DateFrom, ChargesDateRange.DateTo);
                    }
                }
                else
                {
                    if (CarrierID > 0)
                    {
                        using (ChargeBp bp = new ChargeBp(TheUser.ConnectionString))
                        {
                            ChargeData = bp.GetCarrierChargesLedger(CarrierID, ChargesDateRange.DateFrom, ChargesDateRange.DateTo);
                        }
                    }
                    else
                    {
                        using (ChargeBp bp = new ChargeBp(TheUser.ConnectionString))
                        {
                            ChargeData = bp.GetPatientChargesLedger(PatientID, ChargesDateRange.DateFrom, ChargesDateRange.DateTo, PatientCaseID, FinCatID);
                        }
                    }

                    // Each payment applied to a loaded charge has DateApplied moved by the
                    // location's TZ hours. For example, 14:00 with a TZ of -5 becomes 09:00.
                    foreach (var load in ChargeData)
                    {
                        foreach (var p in load.Payments)
                        {
                            p.DateApplied = p.DateApplied.AddHours(TheUser.Location.TZ);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept. Anything assigned before the exception stays in the
                // properties.
                LoadDataError = ex.Message;
            }
        }
        #endregion

        #region METHODS - Get Tab Data - Payments
        /// <summary>
        /// Get all the payments
        /// </summary>
        private void GetPaymentData()
        {
            // A PatientID of zero loads the practice-wide summary into PaymentSummaryData; any
            // other value loads that patient's payments into PaymentData. CarrierID plays no part
            // here.
            try
            {
                using (PaymentBp bp = new PaymentBp(TheUser.ConnectionString))
                {
                    if (PatientID == 0)
                    {
                        PaymentSummaryData = bp.GetLedgerPmtSummary(PaymentsDateRange.DateFrom, PaymentsDateRange.DateTo);
                    }
                    else
                    {
                        PaymentData = bp.GetPaymentsLedger(PatientID, PaymentsDateRange.DateFrom, PaymentsDateRange.DateTo);
                    }
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }

        /// <summary>
        /// Loads payment transfers for the selected patient into XferPmts. The list object is
        /// cleared and refilled rather than replaced, so any reference the view already holds sees
        /// the new contents.
        /// </summary>
        private void GetXferPmtData()
        {
            try
            {
                // The same reuse pattern appears in every list loader below: create the list on
                // first use, otherwise Clear it, then AddRange.
                if (XferPmts == null)
                {
                    XferPmts = new List<PmtTransfer>();
                }
                else
                {
                    XferPmts.Clear();
                }
                using (var bp = new PaymentBp(TheUser.ConnectionString))
                {
                    // This business call takes its dates as text. Each bound is formatted with
                    // ToShortDateString, which follows the current culture, and an unset bound
                    // becomes an empty string.
                    XferPmts.AddRange(bp.GetPmtTransfers(PatientID, XferPmtsDateRange.DateFrom.HasValue ? XferPmtsDateRange.DateFrom.Value.ToShortDateString() : "", XferPmtsDateRange.DateTo.HasValue ? XferPmtsDateRange.DateTo.Value.ToShortDateString() : ""));
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }
        #endregion

        #region METHODS - Get Tab Data - Checks
        /// <summary>
        /// Get all the Checks for a carrier.
        /// </summary>
        private void GetCheckData()
        {
            // Loads the checks for the selected carrier within the Checks range, reusing the
            // existing list. If the query throws after Clear, the list is left empty.
            try
            {
                if (this.Checks == null)
                {
                    this.Checks = new List<Check>();
                }
                else
                {
                    this.Checks.Clear();
                }
                using (CheckBp bp = new CheckBp(TheUser.ConnectionString))
                {
                    Checks.AddRange(bp.GetChecksForCarrier(CarrierID, ChecksDateRange.DateFrom, ChecksDateRange.DateTo));
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }
        #endregion

        #region METHODS - Get Tab Data - Balances
        /// <summary>
        /// Get the work table for the balance calcs.
        /// </summary>
        private void GetBalanceData()
        {
            // Builds the Balances tab. A fresh DataTable of 21 columns gets one row per charge,
            // payment, check line or refund, ordered by day, and each row carries the running
            // balance after it. Charges and refunds raise the balance; payments, check amounts,
            // co-insurance and adjustments lower it.
            try
            {
                // The previous table is disposed before the new one is made. A view still bound to
                // the old table has to pick up the new BalanceDt after OnComplete.
                if (BalanceDt != null)
                {
                    BalanceDt.Dispose();
                    BalanceDt = null;
                }
                BalanceDt = new DataTable();
                // Column order matters because the rows below are added from positional object
                // arrays; inserting or moving a column here shifts values into the wrong columns.
                // When a row's array is shorter than this list, the columns past its end are left
                // unset. Description, TransactionID, Processor and AcctNo are added without a
                // type, so they hold strings.
                BalanceDt.Columns.Add("InvoiceID", typeof(int));
                BalanceDt.Columns.Add("ChargeID", typeof(int));
                BalanceDt.Columns.Add("CheckID", typeof(int));
                BalanceDt.Columns.Add("PmtID", typeof(int));
                BalanceDt.Columns.Add("RefundID", typeof(int));
                BalanceDt.Columns.Add("Date", typeof(DateTime));
                BalanceDt.Columns.Add("PatientID", typeof(int));
                BalanceDt.Columns.Add("PatLabel", typeof(string));
                BalanceDt.Columns.Add("Description");
                BalanceDt.Columns.Add("Charge", typeof(decimal));
                BalanceDt.Columns.Add("Payment", typeof(decimal));
                BalanceDt.Columns.Add("Refund", typeof(decimal));
                BalanceDt.Columns.Add("ChgBalance", typeof(decimal));
                BalanceDt.Columns.Add("Balance", typeof(decimal));
                BalanceDt.Columns.Add("Hold", typeof(bool));
                BalanceDt.Columns.Add("Closed", typeof(bool));
                BalanceDt.Columns.Add("TypeID", typeof(int));
                BalanceDt.Columns.Add("TransactionID");
                BalanceDt.Columns.Add("Processor");
                BalanceDt.Columns.Add("AutoPay", typeof(bool));
                BalanceDt.Columns.Add("AcctNo");

                List<ChargeBal> charges;
                List<PmtLess> payments;
                List<Check> checks;
                List<Refund> refunds;
                DateTime date;
                // balance is the running total written to the Balance column of every row.
                decimal balance;
                //------ Get the work data
                using (ChargeBp bp = new ChargeBp(TheUser.ConnectionString))
                {
                    //--- Charges
                    if (PatientID > 0)
                    {
                        // For a patient, all charges are fetched and then narrowed in memory by
                        // case and category, where zero means no filter on that field. Every
                        // branch sorts by ChargeDate, because charges[0] is taken below as the
                        // earliest charge.
                        if (PatientCaseID > 0 && FinCatID > 0)
                        {
                            charges = bp.GetCharges(PatientID).Where(x => x.PatientCaseID == PatientCaseID && x.FinCatID == FinCatID)
                                .OrderBy(x => x.ChargeDate)
                                .ToList();
                        }
                        else if (PatientCaseID > 0)
                        {
                            charges = bp.GetCharges(PatientID).Where(x => x.PatientCaseID == PatientCaseID)
                                .OrderBy(x => x.ChargeDate)
                                .ToList();
                        }
                        else if (FinCatID > 0)
                        {
                            charges = bp.GetCharges(PatientID).Where(x => x.FinCatID == FinCatID)
                                .OrderBy(x => x.ChargeDate)
                                .ToList();
                        }
                        else
                        {
                            charges = bp.GetCharges(PatientID)
                                .OrderBy(x => x.ChargeDate)
                                .ToList();
                        }
                    }
                    else
                    {
                        // With no patient, the carrier's charges are used. They are sorted the
                        // same way so that the first item is the earliest.
                        charges = bp.GetCarrierChargesByDate(CarrierID)
                            .OrderBy(x => x.ChargeDate)
                            .ToList();
                    }
                }
                if (this.PatientID > 0)
                {
                    using (PaymentBp bp = new PaymentBp(TheUser.ConnectionString))
                    {
                        payments = new List<PmtLess>();
                        refunds = new List<Refund>();
                        // The fourth argument is true when a case or category is selected. The
                        // list is sorted by PaymentDate so that payments[0] is the earliest
                        // payment.
                        var allPmts = bp.GetPaymentList(PatientID, null, null, PatientCaseID > 0 || FinCatID > 0).OrderBy(x => x.PaymentDate)
                            .ToList();
                        var allRefunds = bp.GetRefunds(PatientID).OrderBy(x => x.RefundDate)
                            .ToList();
                        // With no case or category filter, every payment and refund is kept. With
                        // a filter, refunds stay empty, and a payment is kept only if at least one
                        // of its charge links points at a charge in the filtered list.
                        if (PatientCaseID == 0 && FinCatID == 0)
                        {
                            payments.AddRange(allPmts);
                            refunds.AddRange(allRefunds);
                        }
                        else
                        {
                            foreach (var pmt in allPmts)
                            {
                                /// make sure that the payment is applied to charges that are in the selected case&fincat
                                foreach (var link in pmt.PmtChargeList)
                                {
                                    // For example, a payment linked to charges 10 and 11, where
                                    // only 11 survived the filter, is added on its link to 11. A
                                    // payment linked only to charges outside the filter is
                                    // dropped.
                                    if (charges.Where(x => x.ChargeID == link.ChargeID).Any())
                                    {
                                        // Stops a payment with two matching links from being added
                                        // twice.
                                        if (!payments.Where(x => x.PmtID == pmt.PmtID).Any())
                                        {
                                            payments.Add(pmt);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Patients get no check rows in this table. The empty list keeps the code
                    // below from touching a null.
                    checks = new List<Check>();
                }
                else
                {
                    // For a carrier, payments and refunds stay empty, and the sorted checks take
                    // their place.
                    payments = new List<PmtLess>();
                    refunds = new List<Refund>();

                    using (CheckBp bp = new CheckBp(TheUser.ConnectionString))
                    {
                        checks = bp.GetChecksForCarrier(CarrierID).OrderBy(x => x.CheckDate)
                        .ToList();
                    }
                }
                //------- calc the forward balance date
                if (charges.Count > 0)
                {
                    // The start day is the earliest of the first charge, first payment and first
                    // refund. Because each list is sorted, comparing only the first items is
                    // enough. For example, a first charge on day 10, first payment on day 8 and
                    // first refund on day 12 gives day 8.
                    date = charges[0].ChargeDate;
                    if (payments.Count > 0)
                    {
                        /// if the payment was made first then set the date to the payment
                        if (payments[0].PaymentDate < date)
                        {
                            // PaymentDate is nullable. This line is reached only when the lifted
                            // comparison found a value earlier than the charge date, so it has a
                            // value.
                            date = payments[0].PaymentDate.Value;
                        }
                    }
                }
                else if(PatientID > 0)
                {
                    // With no charges, a patient starts from the first payment and a carrier from
                    // the first check. If neither exists, the method returns and BalanceDt keeps
                    // its columns but no rows.
                    if (payments.Count > 0)
                    {
                        date = payments[0].PaymentDate.Value;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (checks.Count > 0)
                    {
                        date = checks[0].CheckDate;
                    }
                    else
                    {
                        return;
                    }
                }
                // Refunds can be non-empty only for an unfiltered patient. An earlier refund moves
                // the start day back.
                if (refunds.Count > 0)
                {
                    if (refunds[0].RefundDate < date)
                    {
                        date = refunds[0].RefundDate;
                    }
                }
                // Starts at zero, so the Balance column is a total counted from the first
                // transaction in the table.
                balance = 0;
                // Makes one pass per day up to the user's current date, scanning every list each
                // day, so the cost grows with the number of days times the number of items.
                // Matching uses exact DateTime equality, so an item matches only when its value
                // equals date, time of day included.
                while (date <= TheUser.CurrentTime.Date)
                {
                    /// loop thru the charges,payments and checks
                    foreach (var chg in charges)
                    {
                        // For example, charges of 100 and 50 on day 1 and a payment of 30 on day 2
                        // give Balance values of 100, 150 and then 120. Within a day, charge rows
                        // come first, then payment or check rows, then refund rows.
                        if (chg.ChargeDate == date)
                        {
                            // Charge rows supply 16 values ending at Closed, so TypeID and the
                            // columns after it are not set by this row.
                            balance += chg.Total;
                            BalanceDt.Rows.Add(new object[] { chg.InvoiceID, chg.ChargeID, 0, 0, 0
                                , chg.ChargeDate
                                , chg.PatientID
                                , chg.PatLabel
                                , $"{chg.Item} - {chg.ChargeDesc}"
                                , chg.Total
                                , 0
                                , 0
                                , chg.Balance
                                , balance
                                , chg.Hold
                                , chg.Closed});
                        }
                    }

                    // The patient side uses payments and the carrier side uses checks, since
                    // payments is empty for a carrier.
                    if (PatientID > 0)
                    {
                        foreach (var pmt in payments)
                        {
                            // For a nullable PaymentDate, this equality compares values, so a
                            // payment with no date never matches.
                            if (pmt.PaymentDate == date)
                            {
                                balance -= pmt.Amount;
                                // Payment rows supply 20 values, which leaves only AcctNo unset.
                                BalanceDt.Rows.Add(new object[] { 0, 0, 0, pmt.PmtID, 0
                                    , pmt.PaymentDate
                                    , pmt.PatientID
                                    , pmt.PatLabel
                                    , $"{pmt.PmtCode} - {pmt.PmtDesc}"
                                    , 0
                                    , pmt.Amount
                                    , 0
                                    , 0
                                    , balance
                                    , false
                                    , false
                                    , pmt.TypeID
                                    ,pmt.TransactionID
                                    ,pmt.Processor
                                    ,pmt.AutoPay});
                            }
                        }
                    }
                    else
                    {
                        /// it is a carrier balance so the checks are all we need
                        foreach (var chk in checks)
                        {
                            if (chk.CheckDate == date)
                            {
                                // A check can produce up to three rows on its day: the check
                                // amount, then co-insurance if above zero, then the adjustment if
                                // above zero. Each lowers the balance and carries the CheckID. For
                                // example, starting from 300, an amount of 200, coins of 20 and an
                                // adjustment of 5 give 100, 80 and 75.
                                balance -= chk.Amount;
                                // Check rows stop at Hold, so Closed and the later columns are not
                                // set. PatientID is 0 and PatLabel is empty on these rows.
                                BalanceDt.Rows.Add(new object[] { 0, 0, chk.CheckID, 0, 0
                                    , chk.CheckDate
                                    , 0
                                    , ""
                                    , $"{chk.PmtDesc}: Check #{chk.CheckNo}"
                                    , 0
                                    , chk.Amount
                                    , 0
                                    , 0
                                    , balance
                                    , false});
                                if(chk.Coins > 0)
                                {
                                    balance -= chk.Coins;
                                    BalanceDt.Rows.Add(new object[] { 0, 0, chk.CheckID, 0, 0
                                    , chk.CheckDate
                                    , 0
                                    , ""
                                    , "Co-Insurance Collected"
                                    , 0
                                    , chk.Coins
                                    , 0
                                    , 0
                                    , balance
                                    , false});
                                }
                                if (chk.Adj > 0)
                                {
                                    balance -= chk.Adj;
                                    BalanceDt.Rows.Add(new object[] { 0, 0, chk.CheckID, 0, 0
                                    , chk.CheckDate
                                    , 0
                                    , ""
                                    , $"{chk.AdjDesc}: Check #{chk.CheckNo}"
                                    , 0
                                    , chk.Adj
                                    , 0
                                    , 0
                                    , balance
                                    , false});
                                }
                            }
                        }
                    }
                    //--- refunds
                    foreach (var r in refunds)
                    {
                        if (r.RefundDate == date)
                        {
                            // A refund raises the balance and shows its amount in the Refund
                            // column, not the Payment column.
                            balance += r.Amount;
                            BalanceDt.Rows.Add(new object[] { 0, 0, 0, 0, r.RefundID
                                , r.PaymentDate
                                , r.PatientID
                                , r.PatLabel
                                , $"REFUND - {r.Amount.ToString("c")} - {r.Reason}"
                                , 0
                                , 0
                                , r.Amount
                                , 0
                                , balance
                                , false
                                , false
                                , 0
                                ,r.TransactionID
                                ,r.Processor});
                        }
                    }
                    // Moving to midnight of the next day also drops any time of day carried from
                    // the first transaction, so every later pass compares against midnight.
                    date = date.Date.AddDays(1);
                }
            }
            catch (Exception ex)
            {
                // An error partway through the loop leaves BalanceDt holding the rows added so
                // far.
                LoadDataError = ex.Message;
            }
        }
        #endregion

        #region METHODS - Get Tab Data - Totals
        /// <summary>
        /// Get all the Totals data
        /// </summary>
        private void GetTotalsData()
        {
            // Chooses the scope of the totals: a selected case first, then a selected patient,
            // then the whole practice. CarrierID is not consulted, so a carrier selection falls
            // through to the practice-wide totals.
            try
            {
                if (PatientID > 0)
                {
                    if (PatientCaseID > 0)
                    {
                        /// Case data
                        TotalsAR = GetPatCaseAR();
                    }
                    else
                    {
                        /// patient data
                        TotalsAR = GetPatAR();
                    }
                }
                else
                {
                    /// system data
                    TotalsAR = GetTotalAR();
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }

        /// <summary>
        /// Totals for one case, all drawn from the charge summary. Charges, balance, paid,
        /// adjustments and write-offs are summed per row, and the balance is also split by
        /// responsible party. Rows with status Initialized also add to PreBal, so one balance can
        /// count both there and in a party bucket.
        /// </summary>
        private PatientAR GetPatCaseAR()
        {
            PatientAR rv = new PatientAR { PatientCaseID = this.PatientCaseID };
            List<ChargeSummaryForAR> summary = new List<ChargeSummaryForAR>();
            List<PatAR> ar = new List<PatAR>();
            using (ChargeBp bp = new ChargeBp(TheUser.ConnectionString))
            {
                summary = bp.GetChargeSummaryByPatientCase(PatientCaseID);
                // The aging query is dated at the user's current day.
                ar = bp.GetPatCaseAR(TheUser.CurrentTime.Date, PatientCaseID);
            }


            foreach (var item in summary)
            {
                rv.Charges += item.Total;
                rv.Balance += item.Balance;
                rv.Paid += item.Paid;
                rv.Adj += item.Adj;
                rv.WriteOff += item.WriteOff;
                if (item.StatusID == StatusType.Initialized)
                {
                    rv.PreBal += item.Balance;
                }
                // Primary and Secondary have their own buckets; any other responsible party goes
                // to PatBal.
                switch (item.RespParty)
                {
                    case CarrierType.Primary:
                        rv.PriBal += item.Balance;
                        break;
                    case CarrierType.Secondary:
                        rv.SecBal += item.Balance;
                        break;

                    default:
                        rv.PatBal += item.Balance;
                        break;
                }
            }
            // Tiers 1 to 4 each map to one aging bucket. The amount is assigned rather than added,
            // so if a tier appears twice the last row wins, and tiers outside 1 to 4 are ignored.
            foreach (var item in ar)
            {
                if (item.Tier == 1)
                {
                    rv.Due0to30 = item.Amount;
                }
                else if (item.Tier == 2)
                {
                    rv.Due31to60 = item.Amount;
                }
                else if (item.Tier == 3)
                {
                    rv.Due61to90 = item.Amount;
                }
                else if (item.Tier == 4)
                {
                    rv.Over90 = item.Amount;
                }
            }

            return rv;
        }

        /// <summary>
        /// Totals for one patient, optionally limited by FinCatID. Charges and balances come from
        /// the charge summary and are also grouped per case in caseBalances. Paid, refunded,
        /// adjustment, write-off and credit amounts come from the payment summary, split by type.
        /// The payment summary is requested with the patient ID alone.
        /// </summary>
        private PatientAR GetPatAR()
        {
            PatientAR rv;
            List<CaseBalance> caseBalances = new List<CaseBalance>();
            List<ChargeSummaryForAR> summary = new List<ChargeSummaryForAR>();
            List<PatientPmtSummary> pay = new List<PatientPmtSummary>();
            List<PatAR> ar = new List<PatAR>();
            using (ChargeBp bp = new ChargeBp(TheUser.ConnectionString))
            {
                summary = bp.GetChargeSummaryByPatient(PatientID, FinCatID);
                ar = bp.GetPatAR(TheUser.CurrentTime.Date, PatientID, FinCatID);
            }
            using (PaymentBp bp = new PaymentBp(TheUser.ConnectionString))
            {
                pay = bp.GetPmtSummaryForPatient(PatientID);
            }

            
            rv = new PatientAR(PatientID) { CaseBalances = caseBalances };
            foreach (var item in summary)
            {
                CaseBalance balance;
                // Finds or creates the single CaseBalance for this row's case. For example, rows
                // for case 7 with totals of 100 and 40 end as one entry with a Total of 140.
                var b = caseBalances.Where(x => x.PatientCaseID == item.PatientCaseID);
                if (!b.Any())
                {
                    balance = new CaseBalance(item.PatientCaseID);
                    caseBalances.Add(balance);
                }
                else
                {
                    balance = b.First();
                }
                balance.Total += item.Total;
                balance.Balance += item.Balance;
                rv.Charges += item.Total;
                rv.Balance += item.Balance;
                if (item.StatusID == StatusType.Initialized)
                {
                    rv.PreBal += item.Balance;
                }
                switch (item.RespParty)
                {
                    case CarrierType.Primary:
                        rv.PriBal += item.Balance;
                        break;
                    case CarrierType.Secondary:
                        rv.SecBal += item.Balance;
                        break;

                    default:
                        rv.PatBal += item.Balance;
                        break;
                }
            }
            // Only rows of type Payment add to Paid and Refunded. Credit is added for every row,
            // whatever its type.
            foreach (var item in pay)
            {
                if (item.TypeID == (int)PmtType.Payment)
                {
                    rv.Paid += item.Amount;
                    rv.Refunded += item.Refunded;
                }
                else if (item.TypeID == (int)PmtType.Adjustment)
                {
                    rv.Adj += item.Amount;
                }
                else if (item.TypeID == (int)PmtType.WriteOff)
                {
                    rv.WriteOff += item.Amount;
                }
                rv.Credits += item.Credit;
            }

            // Uses the same tier mapping as the case totals, so a repeated tier keeps the last
            // amount.
            foreach (var item in ar)
            {
                if (item.Tier == 1)
                {
                    rv.Due0to30 = item.Amount;
                }
                else if (item.Tier == 2)
                {
                    rv.Due31to60 = item.Amount;
                }
                else if (item.Tier == 3)
                {
                    rv.Due61to90 = item.Amount;
                }
                else if (item.Tier == 4)
                {
                    rv.Over90 = item.Amount;
                }
            }
            return rv;
        }

        /// <summary>
        /// Practice-wide totals, built by passing zero for the patient and category to each call.
        /// Here PreBal comes from charges whose responsible party is NoInsurance rather than from
        /// their status, and those balances do not also reach PatBal.
        /// </summary>
        private PatientAR GetTotalAR()
        {
            PatientAR rv = new PatientAR();
            List<ChargeSummaryForAR> summary = new List<ChargeSummaryForAR>();
            List<PatientPmtSummary> pay = new List<PatientPmtSummary>();
            List<PatAR> ar = new List<PatAR>();
            using (ChargeBp bp = new ChargeBp(TheUser.ConnectionString))
            {
                summary = bp.GetChargeSummaryByPatient(0, 0);
                ar = bp.GetPatAR(TheUser.CurrentTime.Date, 0, 0);
            }
            using (PaymentBp bp = new PaymentBp(TheUser.ConnectionString))
            {
                pay = bp.GetPmtSummaryForPatient(0);
            }

            foreach (var item in summary)
            {
                rv.Charges += item.Total;
                rv.Balance += item.Balance;
                switch (item.RespParty)
                {
                    case CarrierType.NoInsurance:
                        rv.PreBal += item.Balance;
                        break;
                    case CarrierType.Primary:
                        rv.PriBal += item.Balance;
                        break;
                    case CarrierType.Secondary:
                        rv.SecBal += item.Balance;
                        break;

                    default:
                        rv.PatBal += item.Balance;
                        break;
                }
            }
            // Payment types are split exactly as in the patient totals, with Credit summed over
            // all rows.
            foreach (var item in pay)
            {
                if (item.TypeID == (int)PmtType.Payment)
                {
                    rv.Paid += item.Amount;
                    rv.Refunded += item.Refunded;
                }
                else if (item.TypeID == (int)PmtType.Adjustment)
                {
                    rv.Adj += item.Amount;
                }
                else if (item.TypeID == (int)PmtType.WriteOff)
                {
                    rv.WriteOff += item.Amount;
                }
                rv.Credits += item.Credit;
            }
            // Uses the same four-tier mapping, with assignment rather than summing.
            foreach (var item in ar)
            {
                if (item.Tier == 1)
                {
                    rv.Due0to30 = item.Amount;
                }
                else if (item.Tier == 2)
                {
                    rv.Due31to60 = item.Amount;
                }
                else if (item.Tier == 3)
                {
                    rv.Due61to90 = item.Amount;
                }
                else if (item.Tier == 4)
                {
                    rv.Over90 = item.Amount;
                }
            }
            return rv;
        }
        #endregion

        #region METHODS - Get Tab Data - Charge Voids
        /// <summary>
        /// Get all the voided charges
        /// </summary>
        private void GetChargeVoidData()
        {
            // Loads voided charges. A carrier above zero uses the carrier query. Otherwise the
            // patient query is used, switching to the case query when either the case or the
            // category is non-zero.
            try
            {
                if (ChargeVoids == null)
                {
                    ChargeVoids = new List<ChargeVoid>();
                }
                else
                {
                    ChargeVoids.Clear();
                }
                using (ChargeBp bp = new ChargeBp(TheUser.ConnectionString))
                {
                    //--- Carrier
                    if (CarrierID > 0)
                    {
                        ChargeVoids.AddRange(bp.GetCarrierChargeVoids(CarrierID, ChargesVoidDateRange.DateFrom, ChargesVoidDateRange.DateTo));
                    }
                    else
                    {
                        if (PatientCaseID == 0 && FinCatID == 0)
                        {
                            ChargeVoids.AddRange(bp.GetChargeVoids(PatientID, ChargesVoidDateRange.DateFrom, ChargesVoidDateRange.DateTo));
                        }
                        else
                        {
                            ChargeVoids.AddRange(bp.GetChargeVoidsForCase(PatientID, PatientCaseID, FinCatID, ChargesVoidDateRange.DateFrom, ChargesVoidDateRange.DateTo));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }
        #endregion

        #region METHODS - Get Tab Data - Payment Voids
        /// <summary>
        /// Gets all the voided payments
        /// </summary>
        private void GetPaymentVoidData()
        {
            try
            {
                // Loads voided payments for PatientID only, whatever carrier is selected.
                if (PaymentVoids == null)
                {
                    PaymentVoids = new List<VoidedPayment>();
                }
                else
                {
                    PaymentVoids.Clear();
                }
                using (PaymentBp bp = new PaymentBp(TheUser.ConnectionString))
                {
                    PaymentVoids.AddRange(bp.GetVoidedPayments(PatientID
                        , PaymentsVoidDateRange.DateFrom
                        , PaymentsVoidDateRange.DateTo));
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }
        #endregion

        #region METHODS - Get Tab Data - Check voids
        /// <summary>
        /// Gets all the voided checks
        /// </summary>
        private void GetCheckVoidData()
        {
            // Loads voided checks for CarrierID within the check-void range.
            try
            {
                if (CheckVoids == null)
                {
                    CheckVoids = new List<CheckVoid>();
                }
                else
                {
                    CheckVoids.Clear();
                }
                using (CheckBp bp = new CheckBp(TheUser.ConnectionString))
                {
                    CheckVoids.AddRange(bp.GetCheckVoids(CarrierID, ChecksVoidDateRange.DateFrom, ChecksVoidDateRange.DateTo));
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }
        #endregion

        #region METHODS - Get Tab Data - Claim data
        /// <summary>
        /// Gets all the claims
        /// </summary>
        private void GetClaimData()
        {
            // Both lists are cleared up front. If the second query fails, Claims stays filled and
            // ClaimTrans stays empty.
            try
            {
                if (Claims == null)
                {
                    Claims = new List<Claim>();
                }
                else
                {
                    Claims.Clear();
                }
                // ClaimTrans holds the claim transactions for the same scope and range, and is
                // reset the same way.
                if (ClaimTrans == null)
                {
                    ClaimTrans = new List<ClaimTran>();
                }
                else
                {
                    ClaimTrans.Clear();
                }
                using (ClaimBp bp = new ClaimBp(TheUser.ConnectionString))
                {
                    if (PatientID > 0)
                    {
                        // Here -1 for both case and category means no filter, rather than the zero
                        // used by the charge and balance loaders. Any other pair, such as case 0
                        // with category -1, goes to the by-case queries.
                        if (PatientCaseID == -1 && FinCatID == -1)
                        {
                            Claims.AddRange(bp.GetPatientClaims(PatientID, ClaimsDateRange.DateFrom, ClaimsDateRange.DateTo));
                            ClaimTrans.AddRange(bp.GetPatientClaimTrans(PatientID, ClaimsDateRange.DateFrom, ClaimsDateRange.DateTo));
                        }
                        else
                        {
                            Claims.AddRange(bp.GetPatientClaimsByCase(PatientID, PatientCaseID, FinCatID, ClaimsDateRange.DateFrom, ClaimsDateRange.DateTo));
                            ClaimTrans.AddRange(bp.GetPatientClaimTransByCase(PatientID, PatientCaseID, FinCatID, ClaimsDateRange.DateFrom, ClaimsDateRange.DateTo));
                        }
                    }
                    else
                    {
                        // Without a patient, both claims and transactions come from the carrier.
                        Claims.AddRange(bp.GetCarrierClaims(CarrierID, ClaimsDateRange.DateFrom, ClaimsDateRange.DateTo));
                        ClaimTrans.AddRange(bp.GetCarrierClaimTrans(CarrierID, ClaimsDateRange.DateFrom, ClaimsDateRange.DateTo));
                    }
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }
        #endregion

        #region METHODS - Get Tab Data - Invoices
        /// <summary>
        /// Get the invoice data
        /// </summary>
        private void GetInvoiceData()
        {
            try
            {
                if (Invoices == null)
                {
                    Invoices = new List<InvoiceSummary>();
                }
                else
                {
                    Invoices.Clear();
                }
                if (InvoiceCharges == null)
                {
                    InvoiceCharges = new List<ChargeBal>();
                }
                else
                {
                    InvoiceCharges.Clear();
                }
                using (ChargeBp bp = new ChargeBp(TheUser.ConnectionString))
                {
                    // Uses the same -1 rule as the claim loader. Invoices and their charges are
                    // always loaded for the patient, with the same range and filter for both
                    // lists.
                    if (PatientCaseID == -1 && FinCatID == -1)
                    {
                        Invoices.AddRange(bp.GetInvoices(PatientID, InvoicesDateRange.DateFrom, InvoicesDateRange.DateTo));
                        InvoiceCharges.AddRange(bp.GetCharges(PatientID, InvoicesDateRange.DateFrom, InvoicesDateRange.DateTo));
                    }
                    else
                    {
                        Invoices.AddRange(bp.GetInvoicesForCase(PatientID, PatientCaseID, FinCatID, InvoicesDateRange.DateFrom, InvoicesDateRange.DateTo));
                        InvoiceCharges.AddRange(bp.GetChargesForCase(PatientID, PatientCaseID, FinCatID, InvoicesDateRange.DateFrom, InvoicesDateRange.DateTo));
                    }
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }
        #endregion

        #region METHODS - Get Tab Data - Refunds
        /// <summary>
        /// Get the refund data
        /// </summary>
        private void GetRefundData()
        {
            // A carrier above zero takes the carrier refund path and anything else the patient
            // path. Each path catches its own errors, so this method needs no try block.
            if (CarrierID > 0)
            {
                GetCarrierRefundData();
            }
            else
            {
                GetPatientRefundData();
            }
        }
        private void GetCarrierRefundData()
        {
            try
            {
                if (CheckRefunds  == null)
                {
                    CheckRefunds = new List<CheckRefund>();
                }
                else
                {
                    CheckRefunds.Clear();
                }
                if (CheckRefundPmts == null)
                {
                    CheckRefundPmts = new List<CarrierRefundPmt>();
                }
                else
                {
                    CheckRefundPmts.Clear();
                }
                // Collects the IDs of the refunded checks so that their refund payments can be
                // fetched in one call. The order matters, because the IDs exist only after the
                // refunds are loaded.
                var checkIDs = new List<int>();
                using (CheckBp bp = new CheckBp(TheUser.ConnectionString))
                {
                    CheckRefunds.AddRange(bp.GetCheckRefunds(CarrierID, RefundsDateRange.DateFrom, RefundsDateRange.DateTo));
                    /// make sure all refunds are positive
                    foreach (var c in CheckRefunds)
                    {
                        // Amounts are forced positive whatever sign is stored, so -75.00 shows as
                        // 75.00. The refund payments below get the same treatment.
                        c.Amount = Math.Abs(c.Amount);
                        checkIDs.Add(c.CheckID);
                    }
                    CheckRefundPmts.AddRange(bp.GetCarrierRefundPmts(checkIDs));
                    foreach (var c in CheckRefundPmts)
                    {
                        c.Amount = Math.Abs(c.Amount);
                    }
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }
        private void GetPatientRefundData()
        {
            try
            {
                if (Refunds == null)
                {
                    Refunds = new List<Refund>();
                }
                else
                {
                    Refunds.Clear();
                }
                if (RefundCharges == null)
                {
                    RefundCharges = new List<RefundCharge>();
                }
                else
                {
                    RefundCharges.Clear();
                }
                using (PaymentBp bp = new PaymentBp(TheUser.ConnectionString))
                {
                    // Loads the refunds and their refund charges for the patient over the same
                    // range.
                    Refunds.AddRange(bp.GetRefunds(PatientID, RefundsDateRange.DateFrom, RefundsDateRange.DateTo));
                    RefundCharges.AddRange(bp.GetRefundCharges(PatientID, RefundsDateRange.DateFrom, RefundsDateRange.DateTo));
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }
        #endregion

        #region METHODS - Get Tab Data - Refund Voids
        /// <summary>
        /// Get the voided refund data
        /// </summary>
        private void GetRefundVoidData()
        {
            try
            {
                if (RefundVoids == null)
                {
                    RefundVoids = new List<VoidedRefund>();
                }
                else
                {
                    RefundVoids.Clear();
                }
                using (PaymentBp bp = new PaymentBp(TheUser.ConnectionString))
                {
                    // Loads voided refunds for the patient only; there is no carrier branch.
                    RefundVoids.AddRange(bp.GetVoidedRefunds(this.PatientID, RefundsVoidDateRange.DateFrom, RefundsVoidDateRange.DateTo));
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }
        #endregion

        #region METHODS - Get Tab Data - Statement data
        /// <summary>
        /// Gets all the statement batches
        /// </summary>
        private void GetStatementData()
        {
            try
            {
                if (StatementBatches == null)
                {
                    StatementBatches = new List<StatementBatchReport>();
                }
                else
                {
                    StatementBatches.Clear();
                }
                using (ReportBp bp = new ReportBp(TheUser.ConnectionString))
                {
                    // The first argument is fixed at zero, and only the patient and range vary.
                    StatementBatches.AddRange(bp.GetStatementBatchReports(0, PatientID, StatementDateRange.DateFrom, StatementDateRange.DateTo));
                }
            }
            catch (Exception ex)
            {
                LoadDataError = ex.Message;
            }
        }
        #endregion

        #region METHODS - IDisposable
        /// <summary>
        /// Marks the object as disposed and releases nothing. BalanceDt and the lists are left to
        /// the garbage collector.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Runs the disposing path, then tells the runtime that no finalizer call is needed.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
