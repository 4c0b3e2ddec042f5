/*
 * Gives callers a blocking API over an asynchronous charge service: pending charges, invoices,
 * charge edits, diagnoses, payments, ledgers, accounts receivable and outstanding-charge figures.
 * Most methods forward their arguments unchanged to the same-named method of one ChargeService
 * instance, run the call through Task.Run and block on Result, so the caller's thread waits until
 * the service finishes. A few methods combine several of these calls: CreateInvoice adds an
 * invoice and then its charges, and the three ledger methods fetch charges and payments separately
 * and attach each charge's payments to it in memory. The service is built from the UserAuth given
 * to the constructor, is shared by every call on the instance, and is released by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class ChargeBp : IDisposable
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so every call on this instance goes
        /// through the same service and the same credentials; Dispose releases it, and calls made
        /// after that go to a disposed service.
        /// </summary>
        readonly private ChargeService svc;

        /// <summary>
        /// The UserAuth is handed straight to the ChargeService; this class keeps no other copy of
        /// it.
        /// </summary>
        public ChargeBp(UserAuth auth)
        {
            svc = new ChargeService(auth);
        }

        /// <summary>
        /// Task.Run runs the service call on a thread-pool thread, and Result blocks the caller
        /// until it completes. Awaits inside the service therefore do not resume on the caller's
        /// synchronization context, which is blocked here. If the service call throws, Result
        /// rethrows the error wrapped in an AggregateException, not as the original exception type.
        /// Every forwarding method below follows this pattern.
        /// </summary>
        public List<PendingChargeGroup> GetPendingChargeGroupList()
        {
            return Task.Run(() => svc.GetPendingChargeGroupList()).Result;
        }

        /// <summary>
        /// Same call as GetPendingChargeGroupList with a patient ID passed through; any filtering
        /// is done by the service.
        /// </summary>
        public List<PendingChargeGroup> GetPendingChargeGroupListForPatient(int PatientID)
        {
            return Task.Run(() => svc.GetPendingChargeGroupListForPatient(PatientID)).Result;
        }

        /// <summary>
        /// All three arguments are passed unchanged; what CompleteOnly selects is decided by the
        /// service.
        /// </summary>
        public List<PendingCharge> GetPendingChargeList(int PatientCaseID, DateTime VisitDate, bool CompleteOnly)
        {
            return Task.Run(() => svc.GetPendingChargeList(PatientCaseID, VisitDate, CompleteOnly)).Result;
        }

        /// <summary>
        /// Returns the service's bool result as it is; this class adds no check of its own on the
        /// case ID or the visit date.
        /// </summary>
        public bool UpdatePendingChargesProcessedForVisit(int PatientCaseID, DateTime VisitDate)
        {
            return Task.Run(() => svc.UpdatePendingChargesProcessedForVisit(PatientCaseID, VisitDate)).Result;
        }

        /// <summary>
        /// Passes the User string to the service unchanged; this class does not check it for null
        /// or empty.
        /// </summary>
        public bool UpdatePendingChargesProcessed(int ChargeGroupID, string User)
        {
            return Task.Run(() => svc.UpdatePendingChargesProcessed(ChargeGroupID, User)).Result;
        }

        public bool ResetChargeGroup(int ChargeGroupID, string User)
        {
            return Task.Run(() => svc.ResetChargeGroup(ChargeGroupID, User)).Result;
        }

        public bool ForgetPendingCharges(int ChargeGroupID, string User)
        {
            return Task.Run(() => svc.ForgetPendingCharges(ChargeGroupID, User)).Result;
        }
        
        /// <summary>
        /// The service takes dates as strings, so each nullable date is formatted with
        /// ToShortDateString, which follows the current thread's culture. A missing date becomes an
        /// empty string, so the service receives "" rather than null when there is no bound.
        /// </summary>
        public List<EhrCharge> GetEhrCharges(bool Pending, bool Processed, bool Deleted, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetEhrCharges(Pending, Processed, Deleted, DateFrom.HasValue ? DateFrom.Value.ToShortDateString() : "", DateTo.HasValue ? DateTo.Value.ToShortDateString() : "")).Result;
        }

        /// <summary>
        /// The nullable return comes straight from the service; null means the service found no
        /// date for this RefDate.
        /// </summary>
        public DateTime? GetLastChargeDate(DateTime RefDate)
        {
            return Task.Run(() => svc.GetLastChargeDate(RefDate)).Result;
        }

        /// <summary>
        /// Builds an invoice and its charges through two other methods of this class. InsertClmInv
        /// creates the invoice first, so its new ID is known before any charge is inserted. Every
        /// charge in TranList is then inserted under that ID with the same ChargeDate and User. The
        /// ID returned by each insert is written back into that list element, so the caller's
        /// objects carry their new charge IDs afterwards. An empty list still creates the invoice
        /// and returns its ID.
        /// </summary>
        public int CreateInvoice(
            string User,
            int PatientCaseID,
            int PatientFinCatID,
            DateTime ChargeDate, 
            ref List<PendingCharge> TranList)
        {
            // The invoice must exist before the loop, because each InsertCharge below needs its
            // ID.
            int ID = InsertClmInv(PatientCaseID, PatientFinCatID);

            // Each charge is a separate blocking service call, in list order. If one throws, the
            // loop stops: the invoice and any charges already inserted stay in place, and later
            // elements keep their old ChargeID.
            foreach (var charge in TranList)
            {
                // The assignment changes the element in place. The list itself is never
                // reassigned, so the caller sees the new IDs through the ref parameter or any
                // other reference to the same list.
                charge.ChargeID = InsertCharge(User, ID, ChargeDate, charge);
            }

            return ID;
        }

        /// <summary>
        /// Same flow as the PendingCharge overload, but it calls the InsertCharge overload that
        /// takes PendingCharge2 for each element.
        /// </summary>
        public int CreateInvoice(
            string User,
            int PatientCaseID,
            int PatientFinCatID,
            DateTime ChargeDate,
            ref List<PendingCharge2> TranList)
        {
            int ID = InsertClmInv(PatientCaseID, PatientFinCatID);

            foreach (var charge in TranList)
            {
                charge.ChargeID = InsertCharge(User, ID, ChargeDate, charge);
            }

            return ID;
        }

        /// <summary>
        /// Passes the ID straight through. Whether a missing invoice comes back as null or as an
        /// error depends on the service.
        /// </summary>
        public Invoice GetInvoice(int ID)
        {
            return Task.Run(() => svc.GetInvoice(ID)).Result;
        }

        /// <summary>
        /// Visits and ShowItem are passed through; Visits is not limited to three here, despite the
        /// method name.
        /// </summary>
        public List<Last3Visit> GetLast3Visit(int PatientCaseID, int Visits, bool ShowItem)
        {
            return Task.Run(() => svc.GetLast3Visit(PatientCaseID, Visits, ShowItem)).Result;
        }

        public List<Charge> GetChargeListByInvoiceID(int InvoiceID)
        {
            return Task.Run(() => svc.GetChargeListByInvoiceID(InvoiceID)).Result;
        }

        public List<ChargeViewFull> GetChargeList(int PatientCaseID, DateTime VisitDate)
        {
            return Task.Run(() => svc.GetChargeList(PatientCaseID, VisitDate)).Result;
        }

        /// <summary>
        /// Both dates are optional and default to null; they reach the service as null, not as a
        /// formatted string.
        /// </summary>
        public List<ChargeBal> GetCharges(int PatientID, DateTime? DateFrom = null, DateTime? DateTo = null)
        {
            return Task.Run(() => svc.GetCharges(PatientID, DateFrom, DateTo)).Result;
        }

        /// <summary>
        /// This overload, keyed by a list of charge IDs, calls the service's GetChargesById.
        /// GetLedgerCharges uses it.
        /// </summary>
        public List<ChargeBal> GetCharges(List<int> IDs)
        {
            return Task.Run(() => svc.GetChargesById(IDs)).Result;
        }

        public List<ChargeStmt> GetChargeStmts(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetChargeStmts(PatientID, DateFrom, DateTo)).Result;
        }

        /// <summary>
        /// GetPatientChargesLedger uses this case-filtered query when a case or a financial
        /// category is given.
        /// </summary>
        public List<ChargeBal> GetChargesForCase(int PatientID, int PatientCaseID, int FinCatID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetChargesForCase(PatientID, PatientCaseID, FinCatID, DateFrom, DateTo)).Result;
        }

        public List<ChargeVoid> GetChargeVoids(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetChargeVoids(PatientID, DateFrom, DateTo)).Result;
        }

        public List<ChargeVoid> GetChargeVoidsForCase(int PatientID, int PatientCaseID, int FinCatID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetChargeVoidsForCase(PatientID, PatientCaseID, FinCatID, DateFrom, DateTo)).Result;
        }

        public List<ChargeBal> GetCarrierChargesByDate(int CarrierID, DateTime? DateFrom = null, DateTime? DateTo = null)
        {
            return Task.Run(() => svc.GetCarrierChargesByDate(CarrierID, DateFrom, DateTo)).Result;
        }

        /// <summary>
        /// All is passed through as it is; this class does not combine it with the other filters.
        /// </summary>
        public List<CarrierCharge> GetCarrierCharges(int CarrierID, int CarrierGroupID, DateTime? DateFrom, DateTime? DateTo, bool All)
        {
            return Task.Run(() => svc.GetCarrierCharges(CarrierID, CarrierGroupID, DateFrom, DateTo, All)).Result;
        }

        public List<ChargeVoid> GetCarrierChargeVoids(int CarrierID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetCarrierChargeVoids(CarrierID, DateFrom, DateTo)).Result;
        }

        public ChargeViewFull GetCharge(int ID)
        {
            return Task.Run(() => svc.GetCharge(ID)).Result;
        }

        public ChargeRaw GetChargeRaw(int ID)
        {
            return Task.Run(() => svc.GetChargeRaw(ID)).Result;
        }

        public List<ChargeViewFull> GetChargeViewFullListByInvoiceID(int InvoiceID)
        {
            return Task.Run(() => svc.GetChargeViewFullListByInvoiceID(InvoiceID)).Result;
        }

        public List<ChargeLog> GetChargeLog(int ChargeID)
        {
            return Task.Run(() => svc.GetChargeLog(ChargeID)).Result;
        }

        public List<ChargeLog> GetChargeLogByInvoiceID(int InvoiceID)
        {
            return Task.Run(() => svc.GetChargeLogByInvoiceID(InvoiceID)).Result;
        }

        public List<ChargeIns> GetChargeInsByInvoiceID(int InvoiceID)
        {
            return Task.Run(() => svc.GetChargeInsByInvoiceID(InvoiceID)).Result;
        }

        public List<ChargeTax> GetChargeTaxByInvoiceID(int InvoiceID)
        {
            return Task.Run(() => svc.GetChargeTaxByInvoiceID(InvoiceID)).Result;
        }
        
        public List<ChargePayment> GetChargePaymentByInvoiceID(int InvoiceID)
        {
            return Task.Run(() => svc.GetChargePaymentByInvoiceID(InvoiceID)).Result;
        }

        public List<LogEntry> GetChargeHistory(int ChargeID)
        {
            return Task.Run(() => svc.GetChargeHistory(ChargeID)).Result;
        }

        /// <summary>
        /// CreateInvoice uses this overload for PendingCharge items; it returns the new charge ID
        /// from the service.
        /// </summary>
        public int InsertCharge(string User, int InvoiceID, DateTime ChargeDate, PendingCharge t)
        {
            return Task.Run(() => svc.InsertCharge(User, InvoiceID, ChargeDate, t)).Result;
        }

        /// <summary>
        /// The PendingCharge2 counterpart, used by the second CreateInvoice overload.
        /// </summary>
        public int InsertCharge(string User, int InvoiceID, DateTime ChargeDate, PendingCharge2 t)
        {
            return Task.Run(() => svc.InsertCharge(User, InvoiceID, ChargeDate, t)).Result;
        }

        /// <summary>
        /// The same LogDesc and User are sent for every ID in the list in one service call.
        /// </summary>
        public bool InsertChargeLog(List<int> ChargeIDs, string LogDesc, string User)
        {
            return Task.Run(() => svc.InsertChargeLog(ChargeIDs, LogDesc, User)).Result;
        }

        public bool InsertChargeMemo(int ChargeID, string User, string Value)
        {
            return Task.Run(() => svc.InsertChargeMemo(ChargeID, User, Value)).Result;
        }

        public bool UpdateCharge(ChargeViewFull chg)
        {
            return Task.Run(() => svc.UpdateCharge(chg)).Result;
        }

        /// <summary>
        /// All four modifier strings go to the service as given, including null or empty values.
        /// </summary>
        public bool UpdateChargeModifiers(int ID, string Mod1, string Mod2, string Mod3, string Mod4, string User)
        {
            return Task.Run(() => svc.UpdateChargeModifiers(ID, Mod1, Mod2, Mod3, Mod4, User)).Result;
        }

        public bool DeleteChargeTax(string User, int ChargeID, int TaxID)
        {
            return Task.Run(() => svc.DeleteChargeTax(User, ChargeID, TaxID)).Result;
        }

        public bool SetChargeIns(int ChargeID, int BillToID, int PatientInsID)
        {
            return Task.Run(() => svc.SetChargeIns(ChargeID, BillToID, PatientInsID)).Result;
        }

        /// <summary>
        /// Returns the new invoice ID. CreateInvoice calls it before inserting any charges.
        /// </summary>
        public int InsertClmInv(int PatientCaseID, int PatientFinCatID)
        {
            return Task.Run(() => svc.InsertClmInv(PatientCaseID, PatientFinCatID)).Result;
        }
        
        public bool UpdateClmInvCase(int ID, int PatientCaseID)
        {
            return Task.Run(() => svc.UpdateClmInvCase(ID, PatientCaseID)).Result;
        }

        public bool UpdateClmInvIcd10(int ID, bool Icd10)
        {
            return Task.Run(() => svc.UpdateClmInvIcd10(ID, Icd10)).Result;
        }

        /// <summary>
        /// Sends both the case and the financial category in one call; UpdateClmInvCase changes
        /// only the case.
        /// </summary>
        public bool UpdateClmInv(int ID, int PatientCaseID, int PatientFinCatID)
        {
             return Task.Run(() => svc.UpdateClmInv(ID, PatientCaseID, PatientFinCatID)).Result;
        }

        public bool UpdateChargeClmInvID(int ChargeID, int ClmInvID)
        {
             return Task.Run(() => svc.UpdateChargeClmInvID(ChargeID, ClmInvID)).Result;
        }

        public bool UpdateChargeClmID(int ChargeID, int ClmID)
        {
            return Task.Run(() => svc.UpdateChargeClmID(ChargeID, ClmID)).Result;
        }

        /// <summary>
        /// Changes one charge. UpdateChargeListHold below applies the same change to many charges
        /// in a single service call.
        /// </summary>
        public bool UpdateChargeHold(int ChargeID, bool Hold, string User, string LogDesc)
        {
            return Task.Run(() => svc.UpdateChargeHold(ChargeID, Hold, User, LogDesc)).Result;
        }

        /// <summary>
        /// LogDesc defaults to an empty string, so callers that leave it out send "" and not null.
        /// </summary>
        public bool UpdateChargeListHold(List<int> ChargeIDs, bool Hold, string User, string LogDesc = "")
        {
            return Task.Run(() => svc.UpdateChargeListHold(ChargeIDs, Hold, User, LogDesc)).Result;
        }

        /// <summary>
        /// Billed is an int, not a bool. It is passed through unchanged together with the hold flag
        /// and the status.
        /// </summary>
        public bool UpdateChargeListHoldAndStatus(List<int> ChargeIDs, bool Hold, int StatusID, string User, int Billed, string LogDesc)
        {
            return Task.Run(() => svc.UpdateChargeListHoldAndStatus(ChargeIDs, Hold, StatusID, User, Billed, LogDesc)).Result;
        }

        public bool UpdateChargeBillToID(int ChargeID, int BillToID)
        {
             return Task.Run(() => svc.UpdateChargeBillToID(ChargeID, BillToID)).Result;
        }

        /// <summary>
        /// One service call covers the whole ID list; an empty list is still sent to the service.
        /// </summary>
        public bool UpdateChargeListBillToID(
            List<int> ChargeIDs, int BillToID)
        {
            return Task.Run(() => svc.UpdateChargeListBillToID(ChargeIDs, BillToID)).Result;
        }

        public bool UpdateChargeStatusID(
            int ChargeID, int StatusID)
        {
            return Task.Run(() => svc.UpdateChargeStatusID(ChargeID, StatusID)).Result;
        }

        public bool UpdateChargeForwarded(int ChargeID, bool Forwarded)
        {
            return Task.Run(() => svc.UpdateChargeForwarded(ChargeID, Forwarded)).Result;
        }

        public bool UpdateChargeBillType(int ChargeID, int BillTypeID)
        {
            return Task.Run(() => svc.UpdateChargeBillType(ChargeID, BillTypeID)).Result;
        }

        public bool InsertChargeAdjReasons(int CheckID, int ChargeID)
        {
            return Task.Run(() => svc.InsertChargeAdjReasons(CheckID, ChargeID)).Result;
        }

        /// <summary>
        /// Order is a string passed to the service unchanged; this class does not check it.
        /// </summary>
        public List<BulkBillingCharge> GetChargesForBulkBilling(string Order)
        {
            return Task.Run(() => svc.GetChargesForBulkBilling(Order)).Result;
        }

        public List<BulkBillingCharge> GetChargesForBulkBillingByInvoice(int InvoiceID, int ClmID)
        {
            return Task.Run(() => svc.GetChargesForBulkBillingByInvoice(InvoiceID, ClmID)).Result;
        }

        /// <summary>
        /// Returns whatever list of messages the service produces for the charge; this class does
        /// not interpret them.
        /// </summary>
        public List<string> CheckCharge(int ChargeID)
        {
            return Task.Run(() => svc.CheckCharge(ChargeID)).Result;
        }

        /// <summary>
        /// UnvoidCharge below takes only the charge ID, with no user or reason.
        /// </summary>
        public bool VoidCharge(int ChargeID, string User, string Reason)
        {
            return Task.Run(() => svc.VoidCharge(ChargeID, User, Reason)).Result;
        }

        public bool UnvoidCharge(int ChargeID)
        {
            return Task.Run(() => svc.UnvoidCharge(ChargeID)).Result;
        }

        public List<ChargeBal> GetChargeBalByDate(int PatientID, DateTime ChargeDate)
        {
            return Task.Run(() => svc.GetChargeBalByDate(PatientID, ChargeDate)).Result;
        }

        public ChargeStmt GetChargeStmt(
            int ID)
        {
            return Task.Run(() => svc.GetChargeStmt(ID)).Result;
        }

        /// <summary>
        /// Every filter is forwarded in the same order and unchanged. Nullable dates stay null,
        /// lists are passed by reference, and BalanceOperator goes to the service as a string this
        /// class does not check.
        /// </summary>
        public List<ChargeReviewResult> GetChargesForChargeReview(
            DateTime? DateFrom, 
            DateTime? DateTo, 
            int PatientID,
            int CaseTypeID,
            int FinCatID,
            int RendProvID,
            int ReferProvID,
            int TreatProvID,
            string CptCode,
            List<int> BillTo, 
            List<int> Status,
            int Hold,
            List<int> BillType,
            int HasPriPmt,
            int HasSecPmt,
            int HasPatPmt,
            int Billed,
            DateTime? LastBilledFrom, 
            DateTime? LastBilledTo, 
            string BalanceOperator, 
            int CarrierTypeID, 
            int PriCarrID, 
            int SecCarrID, 
            int PriCarrierGroupID, 
            int SecCarrierGroupID)
        {
            return Task.Run(() => svc.GetChargesForChargeReview(DateFrom, DateTo, PatientID, CaseTypeID, FinCatID, RendProvID, ReferProvID, TreatProvID, CptCode, BillTo, Status, Hold, BillType, HasPriPmt, HasSecPmt, HasPatPmt, Billed, LastBilledFrom, LastBilledTo, BalanceOperator, CarrierTypeID, PriCarrID, SecCarrID, PriCarrierGroupID, SecCarrierGroupID)).Result;
        }

        /// <summary>
        /// This overload selects charges by ID and skips all the filters of the overload above.
        /// </summary>
        public List<ChargeReviewResult> GetChargesForChargeReview(List<int> IDs)
        {
            return Task.Run(() => svc.GetChargesForChargeReview(IDs)).Result;
        }

        /// <summary>
        /// Hold is an int here and Onset a string; both are passed through as given together with
        /// the nullable ChargeDate.
        /// </summary>
        public bool UpdateChargeForChargeReview(ChargeRaw chg, DateTime? ChargeDate, int Hold, string Onset)
        {
            return Task.Run(() => svc.UpdateChargeForChargeReview(chg, ChargeDate, Hold, Onset)).Result;
        }

        public bool UpdateChargeIns(int ChargeID, int BillToID, int PatientInsID)
        {
            return Task.Run(() => svc.UpdateChargeIns(ChargeID, BillToID, PatientInsID)).Result;
        }

        public bool UpdateChargePatientFinCat(int ChargeID, int PatFinCatID, string User)
        {
            return Task.Run(() => svc.UpdateChargePatientFinCat(ChargeID, PatFinCatID, User)).Result;
        }

        public bool DeleteChargeIns(int ChargeID, int BillToID)
        {
            return Task.Run(() => svc.DeleteChargeIns(ChargeID, BillToID)).Result;
        }

        public List<ChargePaymentLess> GetNonPatientPmtsForCharge(int ChargeID)
        {
            return Task.Run(() => svc.GetNonPatientPmtsForCharge(ChargeID)).Result;
        }

        public List<ChargePaymentLess> GetChargePayments(int ChargeID)
        {
            return Task.Run(() => svc.GetChargePayments(ChargeID)).Result;
        }

        /// <summary>
        /// This list overload calls the service's GetChargePaymentsByID. GetLedgerCharges uses it
        /// with the same ID list that it uses for the charges.
        /// </summary>
        public List<ChargePaymentLess> GetChargePayments(List<int> IDs)
        {
            return Task.Run(() => svc.GetChargePaymentsByID(IDs)).Result;
        }

        public ChargePaymentLess GetChargePaymentForPmtID(int ChargeID, int PmtID)
        {
            return Task.Run(() => svc.GetChargePaymentForPmtID(ChargeID, PmtID)).Result;
        }

        public List<ChargeBal> GetChargesForPmtID(int PmtID)
        {
            return Task.Run(() => svc.GetChargesForPmtID(PmtID)).Result;
        }

        /// <summary>
        /// GetPatientChargesLedger uses this for the patient-wide payment query.
        /// </summary>
        public List<ChargePaymentLess> GetChargePaymentsForPatient(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetChargePaymentsForPatient(PatientID, DateFrom, DateTo)).Result;
        }

        public List<ChargePaymentLess> GetChargePaymentsForCase(int PatientID, int PatientCaseID, int FinCatID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetChargePaymentsForCase(PatientID, PatientCaseID, FinCatID, DateFrom, DateTo)).Result;
        }

        /// <summary>
        /// GetCarrierChargesLedger pairs this with GetCarrierChargesByDate, using the same carrier
        /// and date range.
        /// </summary>
        public List<ChargePaymentLess> GetCarrierChargePaymentLess(int CarrierID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetCarrierChargePaymentLess(CarrierID, DateFrom, DateTo)).Result;
        }

        public List<LedgerChargeSummary> GetLedgerChargeSummary(DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetLedgerChargeSummary(DateFrom, DateTo)).Result;
        }

        /// <summary>
        /// Builds a patient ledger from two separate queries. Charges and payments are fetched with
        /// the same filters and then joined in memory by ChargeID.
        /// </summary>
        public List<LedgerCharge> GetPatientChargesLedger(int PatientID, DateTime? DateFrom, DateTime? DateTo, int PatientCaseID, int FinCatID)
        {
            List<ChargeBal> chg;
            List<ChargePaymentLess> pmts;
            // The patient-wide queries are used only when both the case and the financial category
            // are zero or negative. If either one is positive, for example PatientCaseID 0 with
            // FinCatID 5, both values go to the case queries.
            if (PatientCaseID <= 0 && FinCatID <= 0)
            {
                chg = GetCharges(PatientID, DateFrom, DateTo);
                pmts = GetChargePaymentsForPatient(PatientID, DateFrom, DateTo);
            }
            else
            {
                chg = GetChargesForCase(PatientID, PatientCaseID, FinCatID, DateFrom, DateTo);
                pmts = GetChargePaymentsForCase(PatientID, PatientCaseID, FinCatID, DateFrom, DateTo);
            }

            List<LedgerCharge> retChg = new List<LedgerCharge>();

            // Charges are sorted by ChargeDate, then InvoiceID, then Rank, so the ledger order
            // does not depend on the order the service returns. OrderBy is stable, so rows that
            // tie on all three keys keep their original order.
            foreach(var c in chg.OrderBy(x => x.ChargeDate).ThenBy(x => x.InvoiceID).ThenBy(x => x.Rank))
            {
                // Each charge gets its own list of the payments whose ChargeID matches. A charge
                // with no payments gets an empty list, not null. Payments that match no charge are
                // left out. The list of payments is scanned once for each charge.
                retChg.Add(new LedgerCharge(c) { Payments = pmts.Where(x => x.ChargeID == c.ChargeID).ToList() });
            }

            return retChg;
        }

        /// <summary>
        /// Like the patient ledger, but charges and payments are both selected by the same ID list,
        /// and the charges keep the order returned by the service without sorting.
        /// </summary>
        public List<LedgerCharge> GetLedgerCharges(List<int> IDs)
        {
            List<ChargeBal> chg = GetCharges(IDs);
            List<ChargePaymentLess> pmts = GetChargePayments(IDs);

            List<LedgerCharge> retChg = new List<LedgerCharge>();

            foreach (var c in chg)
            {
                retChg.Add(new LedgerCharge(c) { Payments = pmts.Where(x => x.ChargeID == c.ChargeID).ToList() });
            }

            return retChg;
        }

        /// <summary>
        /// Carrier version of the ledger. Charges and payments come from the two carrier queries
        /// with the same range, and the charges are not sorted here.
        /// </summary>
        public List<LedgerCharge> GetCarrierChargesLedger(int CarrierID, DateTime? DateFrom, DateTime? DateTo)
        {
            List<ChargeBal> chg = GetCarrierChargesByDate(CarrierID, DateFrom, DateTo);
            List<ChargePaymentLess> pmts = GetCarrierChargePaymentLess(CarrierID, DateFrom, DateTo);

            List<LedgerCharge> retChg = new List<LedgerCharge>();

            foreach (var c in chg)
            {
                // Same join by ChargeID as the other ledger methods: every charge gets a list,
                // possibly empty.
                retChg.Add(new LedgerCharge(c) { Payments = pmts.Where(x => x.ChargeID == c.ChargeID).ToList() });
            }
            
            return retChg;
        }

        public List<OpenCharge> GetOpenCharges(int PatientID, int PatientCaseID)
        {
            return Task.Run(() => svc.GetOpenCharges(PatientID, PatientCaseID)).Result;
        }

        public ChargeDiagnosis GetChargeDiagnosis(int ChargeID)
        {
            return Task.Run(() => svc.GetChargeDiagnosis(ChargeID)).Result;
        }

        public List<ChargeDiag> GetChargeDiagListByInvoiceID(int InvoiceID)
        {
            return Task.Run(() => svc.GetChargeDiagListByInvoiceID(InvoiceID)).Result;
        }

        /// <summary>
        /// Returns the new diagnosis row's ID. UpdateChargeDiag and DeleteChargeDiag take that row
        /// ID, not the charge ID.
        /// </summary>
        public int InsertChargeDiag(int ChargeID, int Rank, string Code, bool Point)
        {
            return Task.Run(() => svc.InsertChargeDiag(ChargeID, Rank, Code, Point)).Result;
        }

        public bool UpdateChargeDiag(int ID, int Rank, string Code, bool Point)
        {
            return Task.Run(() => svc.UpdateChargeDiag(ID, Rank, Code, Point)).Result;
        }

        /// <summary>
        /// Sends the whole Diags list for one charge in one call; how it is applied is decided by
        /// the service.
        /// </summary>
        public bool UpdateChargeDiags(int ChargeID, List<ChargeDiag> Diags)
        {
            return Task.Run(() => svc.UpdateChargeDiags(ChargeID, Diags)).Result;
        }

        public bool DeleteChargeDiag(int ID)
        {
            return Task.Run(() => svc.DeleteChargeDiag(ID)).Result;
        }

        public List<InvoiceSummary> GetInvoices(
            int PatientID,
            DateTime? DateFrom,
            DateTime? DateTo)
        {
            return Task.Run(() => svc.GetInvoices(PatientID, DateFrom, DateTo)).Result;
        }

        public List<InvoiceSummary> GetInvoicesForCase(
            int PatientID,
            int PatientCaseID,
            int FinCatID,
            DateTime? DateFrom,
            DateTime? DateTo)
        {
            return Task.Run(() => svc.GetInvoicesForCase(PatientID, PatientCaseID, FinCatID, DateFrom, DateTo)).Result;
        }

        /// <summary>
        /// Deletes the invoice by its ID and returns the service's bool result as it is.
        /// </summary>
        public bool DeleteInvoice(int ID)
        {
            return Task.Run(() => svc.DeleteInvoice(ID)).Result;
        }

        public List<IdAndDate> GetPatientVisits(int PatientID, int PatientCaseID, int FinCatID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetPatientVisits(PatientID, PatientCaseID, FinCatID, DateFrom, DateTo)).Result;
        }

        public List<ChargeLess> GetPatientChargesByCpt(int PatientID, string Cpt)
        {
            return Task.Run (() => svc.GetPatientChargesByCpt(PatientID, Cpt)).Result;
        }

        public List<ChargeSummaryForAR> GetChargeSummaryByPatient(int PatientID, int FinCatID)
        {
            return Task.Run(() => svc.GetChargeSummaryByPatient(PatientID, FinCatID)).Result;
        }

        public List<ChargeSummaryForAR> GetChargeSummaryByPatientCase(int PatientCaseID)
        {
            return Task.Run(() => svc.GetChargeSummaryByPatientCase(PatientCaseID)).Result;
        }

        public List<PatAR> GetPatAR(DateTime uDate, int PatientID, int FinCatID)
        {
            return Task.Run(() => svc.GetPatAR(uDate, PatientID, FinCatID)).Result;
        }

        public List<PatAR> GetPatCaseAR(DateTime uDate, int PatientCaseID)
        {
            return Task.Run(() => svc.GetPatCaseAR(uDate, PatientCaseID)).Result;
        }

        /// <summary>
        /// Each of the count methods below is a separate service query; this class keeps no cached
        /// counts.
        /// </summary>
        public int GetCaseInsChargeCount(int PatientInsID)
        {
            return Task.Run(() => svc.GetCaseInsChargeCount(PatientInsID)).Result;
        }

        public int GetCaseInsChargeCountPri(int PatientInsID)
        {
            return Task.Run(() => svc.GetCaseInsChargeCountPri(PatientInsID)).Result;
        }

        public int GetCaseInsChargeCountSec(int PatientInsID)
        {
            return Task.Run(() => svc.GetCaseInsChargeCountSec(PatientInsID)).Result;
        }

        public int GetCaseInsChargeCountWithBillTo(int PatientInsID, int InsBillToID, int ChargeBillToID)
        {
            return Task.Run(() => svc.GetCaseInsChargeCountWithBillTo(PatientInsID, InsBillToID, ChargeBillToID)).Result;
        }

        public List<CptAnalysis> GetChargeCptAnalysis(
            bool IncludePayerID, 
            bool IncludeMasterCarrier, 
            bool IncludeCarrier, 
            DateTime? DateFrom,
            DateTime? DateTo,
            string Criteria,
            bool NonZeroUnitPrice,
            bool NonZeroPriPayment,
            int Threshold)
        {
            return Task.Run(() => svc.GetChargeCptAnalysis(IncludePayerID, IncludeMasterCarrier, IncludeCarrier, DateFrom, DateTo, Criteria, NonZeroUnitPrice, NonZeroPriPayment, Threshold)).Result;
        }

        /// <summary>
        /// The Get and Calculate methods for the average and the outstanding total each make their
        /// own service call; this class stores no result between them.
        /// </summary>
        public decimal Get3MonthAvi()
        {
            return Task.Run(() => svc.Get3MonthAvi()).Result;
        }

        public decimal GetOutstandingCharges()
        {
            return Task.Run(() => svc.GetOutstandingCharges()).Result;
        }

        public bool CalculateOutstandingCharges()
        {
            return Task.Run(() => svc.CalculateOutstandingCharges()).Result;
        }

        public decimal Calculate3MonthAvi()
        {
            return Task.Run(() => svc.Calculate3MonthAvi()).Result;
        }

        public List<OutstandingCharge> GetOutstandingChargesByDate(DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetOutstandingChargesByDate(DateFrom, DateTo)).Result;
        }

        public DateRange GetLastOutstandingChargeDate()
        {
            return Task.Run(() => svc.GetLastOutstandingChargeDate()).Result;
        }

        public List<OutstandingCharge> GetExcludedPatientVisits(DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetExcludedPatientVisits(DateFrom, DateTo)).Result;
        }

        public int GetOverdueVisitCount(DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetOverdueVisitCount(DateFrom, DateTo)).Result;
        }

        public ValueAndTotal GetOverdueVisitCalc()
        {
            return Task.Run(() => svc.GetOverdueVisitCalc()).Result;
        }

        public List<OutstandingCharge> GetOverdueVisits(DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetOverdueVisits(DateFrom, DateTo)).Result;
        }

        /// <summary>
        /// ExcludeAppointments and UnexcludeAppointments take the same IdAndDate list shape, so one
        /// list can be passed back to reverse the other call.
        /// </summary>
        public bool ExcludeAppointments(List<IdAndDate> IDs)
        {
            return Task.Run(() => svc.ExcludeAppointments(IDs)).Result;
        }

        public bool UnexcludeAppointments(List<IdAndDate> IDs)
        {
            return Task.Run(() => svc.UnexcludeAppointments(IDs)).Result;
        }
        
        /// <summary>
        /// Runs the disposal below, then tells the garbage collector not to finalize this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The null-conditional call matters only if the field was never set, for example when
            // the constructor failed before assigning it. After this, the shared service should
            // not be used by any other method.
            svc?.Dispose();
        }
    }
}
