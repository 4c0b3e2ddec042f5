/*
 * Exposes payment, refund, void, transfer and ledger operations as synchronous calls by forwarding
 * each one to a single PaymentService built from the caller's UserAuth. Every public method except
 * the overloads that only fill in default arguments wraps its service call in Task.Run and blocks
 * on Result, so callers get the plain value instead of a task. The service is created once in the
 * constructor and shared by all calls on the same instance. Calls must therefore come before
 * Dispose, which releases that service.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo
{
    /// <summary>
    /// Owns its service for its whole lifetime, so wrap instances in a using block to make Dispose
    /// run once the work is done.
    /// </summary>
    public class PaymentBp : IDisposable
    {
        /// <summary>
        /// Set in the constructor and never replaced, so every call on one instance goes through
        /// the same service.
        /// </summary>
        PaymentService svc;

        /// <summary>
        /// The UserAuth given here goes to the service, so every later call on this instance runs
        /// under it.
        /// </summary>
        public PaymentBp(UserAuth auth) => svc = new PaymentService(auth);

        public int InsertPayment(string User, int PatientID, DateTime PaymentDate, int PmtMethodID, decimal Amount, string RefNo, string Notes, int PmtReasonID = 0, int PosID = 0)
        {
            // Task.Run moves the service call onto a thread-pool thread and Result blocks until it
            // finishes. If the service method is asynchronous, running it there means no caller
            // synchronization context is captured, which avoids the deadlock that a direct .Result
            // can cause. Failures arrive wrapped in an AggregateException. PmtReasonID and PosID
            // default to 0 and are passed through unchanged.
            return Task.Run(() => svc.InsertPayment(User, PatientID, PaymentDate, PmtMethodID, Amount, RefNo, Notes, PmtReasonID, PosID)).Result;
        }

        public bool UpdatePayment(int ID, DateTime PaymentDate, int PmtMethodID, decimal Amount, string RefNo, string Notes, int PmtReasonID)
        {
            return Task.Run(() => svc.UpdatePayment(ID, PaymentDate, PmtMethodID, Amount, RefNo, Notes, PmtReasonID)).Result;
        }

        public bool UpdatePosTransactionRefID(int PosID, int PaymentID)
        {
            return Task.Run(() => svc.UpdatePosTransactionRefID(PosID, PaymentID)).Result;
        }

        public List<PmtTran> GetPaymentByTransactionID(List<string> TransactionIDs)
        {
            // GetRefundByTransactionID below takes the same list of transaction id strings. Both
            // return PmtTran lists from separate service calls.
            return Task.Run(() => svc.GetPaymentByTransactionID(TransactionIDs)).Result;
        }

        public List<PmtTran> GetRefundByTransactionID(List<string> TransactionIDs)
        {
            return Task.Run(() => svc.GetRefundByTransactionID(TransactionIDs)).Result;
        }

        public bool InsertPmtChargeList(string User, List<AppliedPmtRaw> App)
        {
            return Task.Run(() => svc.InsertPmtChargeList(User, App)).Result;
        }

        /// <summary>
        /// Apply Payment To Charge 
        /// </summary>
        public Success InsertPmtCharge(string User, int PmtID, int ChargeID, decimal Amount, decimal Deductible, string Notes)
        {
            // Returns the service's Success object rather than a bool, so callers read the outcome
            // from that object.
            return Task.Run(() => svc.InsertPmtCharge(User, PmtID, ChargeID, Amount, Deductible, Notes)).Result;
        }

        /// <summary>
        /// Reason is optional here and in UnapplyPmtFromList. SourceID and TypeID are forwarded
        /// alongside the payment and charge ids.
        /// </summary>
        public bool UnapplyPmt(int PmtID, int ChargeID, int SourceID, int TypeID, string User, string Reason = "")
        {
            return Task.Run(() => svc.UnapplyPmt(PmtID, ChargeID, SourceID, TypeID, User, Reason)).Result;
        }

        /// <summary>
        /// Takes a list of charge ids for one payment, unlike UnapplyPmt, which takes a single
        /// charge plus its source and type ids.
        /// </summary>
        public bool UnapplyPmtFromList(int PmtID, List<int> ChargeIDs, string User, string Reason = "")
        {
            return Task.Run(() => svc.UnapplyPmtFromList(PmtID, ChargeIDs, User, Reason)).Result;
        }

        public bool ReapplyPayment(string User, int PmtID)
        {
            return Task.Run(() => svc.ReapplyPayment(User, PmtID)).Result;
        }

        /// <summary>
        /// DeletePayment and VoidPayment take the same arguments but are separate service calls,
        /// and nothing in this class tells them apart.
        /// </summary>
        public bool DeletePayment(int ID, string User, string Reason)
        {
            return Task.Run(() => svc.DeletePayment(ID, User, Reason)).Result;
        }

        /// <summary>
        /// Both Include flags default to false, so a plain GetPayment(id) asks the service without
        /// requesting charge or transfer-log details.
        /// </summary>
        public Payment GetPayment(int ID, bool IncludePmtCharge = false, bool IncludeTransferLog = false)
        {
            return Task.Run(() => svc.GetPayment(ID, IncludePmtCharge, IncludeTransferLog)).Result;
        }

        public PmtLess GetPmtLess(int ID, bool IncludePmtCharge)
        {
            return Task.Run(() => svc.GetPmtLess(ID, IncludePmtCharge)).Result;
        }

        public PmtLess GetPmtLess(int ID)
        {
            // Shorthand for GetPmtLess(ID, false). It goes through the two-argument overload
            // rather than calling the service directly.
            return GetPmtLess(ID, false);
        }

        public VoidedPayment GetVoidedPayment(int ID)
        {
            return Task.Run(() => svc.GetVoidedPayment(ID)).Result;
        }

        /// <summary>
        /// The date bounds here and in most list queries are nullable, and a null is passed
        /// straight to the service.
        /// </summary>
        public List<VoidedPayment> GetVoidedPayments(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetVoidedPayments(PatientID, DateFrom, DateTo)).Result;
        }

        public List<PmtCharge> GetPmtChargeList(int PmtID)
        {
            return Task.Run(() => svc.GetPmtChargeList(PmtID)).Result;
        }

        public List<PmtLess> GetPaymentList(int PatientID, DateTime? PaymentDateFrom, DateTime? PaymentDateTo, bool IncludePmtCharge = false)
        {
            // The shorter GetPaymentList overloads both end in the eight-argument version. This
            // one passes 0 for SourceID, TypeID, Page and Size, and the next passes 0 only for
            // Page and Size. Only the eight-argument overload reaches the service, so a change to
            // that call belongs there.
            return GetPaymentList(PatientID, PaymentDateFrom, PaymentDateTo, 0, 0, 0, 0, IncludePmtCharge);
        }

        public List<PmtLess> GetPaymentList(int PatientID, DateTime? PaymentDateFrom, DateTime? PaymentDateTo, int SourceID, int TypeID, bool IncludePmtCharge)
        {
            return GetPaymentList(PatientID, PaymentDateFrom, PaymentDateTo, SourceID, TypeID, 0, 0, IncludePmtCharge);
        }

        public List<PmtLess> GetPaymentList(int PatientID, DateTime? PaymentDateFrom, DateTime? PaymentDateTo, int SourceID, int TypeID, int Page, int Size, bool IncludePmtCharge)
        {
            return Task.Run(() => svc.GetPaymentList(PatientID, PaymentDateFrom, PaymentDateTo, SourceID, TypeID, Page, Size, IncludePmtCharge)).Result;
        }

        public List<PmtLess> GetPaymentListFromChargeIDs(string ChargeIDs)
        {
            // ChargeIDs here, and PaymentIDs in GetPayments, are single strings rather than lists.
            // Nothing is parsed in this class; the format is whatever the service accepts.
            return Task.Run(() => svc.GetPaymentListFromChargeIDs(ChargeIDs)).Result;
        }

        public List<PmtLess> GetPayments(string PaymentIDs)
        {
            return Task.Run(() => svc.GetPayments(PaymentIDs)).Result;
        }

        public DateTime? GetLastPaymentDate(DateTime RefDate)
        {
            return Task.Run(() => svc.GetLastPaymentDate(RefDate)).Result;
        }

        public List<LedgerPmt> GetPaymentsLedger(int PatientID, DateTime? PaymentDateFrom, DateTime? PaymentDateTo)
        {
            return Task.Run(() => svc.GetPaymentsLedger(PatientID, PaymentDateFrom, PaymentDateTo)).Result;
        }

        public List<LedgerPmt> GetPaymentsLedgerByMethod(int PatientID, int PmtMethodID, DateTime PaymentDateFrom, DateTime PaymentDateTo)
        {
            // Unlike GetPaymentsLedger, this method's date range is non-nullable, so both bounds
            // are always supplied.
            return Task.Run(() => svc.GetPaymentsLedgerByMethod(PatientID, PmtMethodID, PaymentDateFrom, PaymentDateTo)).Result;
        }

        public List<LedgerPmtSummary> GetLedgerPmtSummary(DateTime? PaymentDateFrom, DateTime? PaymentDateTo)
        {
            return Task.Run(() => svc.GetLedgerPmtSummary(PaymentDateFrom, PaymentDateTo)).Result;
        }

        public List<PatientPmtSummary> GetPmtSummaryForPatient(int PatientID)
        {
            return Task.Run(() => svc.GetPmtSummaryForPatient(PatientID)).Result;
        }

        public List<PmtBal> GetOpenCredits(int PatientID)
        {
            return Task.Run(() => svc.GetOpenCredits(PatientID)).Result;
        }

        public TransferPaymentResult TransferPayment(int FromPmtID, int FromChgID, int FromPatientID, decimal Amount, int ToPatientID, string User, string Reason)
        {
            // Returns a TransferPaymentResult object instead of a bool. The source payment, charge
            // and patient ids, the amount and the target patient all go to the service in one
            // call.
            return Task.Run(() => svc.TransferPayment(FromPmtID, FromChgID, FromPatientID, Amount, ToPatientID, User, Reason)).Result;
        }

        public List<PmtTransfer> GetPmtTransfers(int PatientID, string DateFrom, string DateTo)
        {
            // Takes its dates as strings, unlike the DateTime? bounds elsewhere, and no conversion
            // happens here.
            return Task.Run(() => svc.GetPmtTransfers(PatientID, DateFrom, DateTo)).Result;
        }

        public bool VoidPayment(int ID, string User, string Reason)
        {
            return Task.Run(() => svc.VoidPayment(ID, User, Reason)).Result;
        }

        public Refund GetRefund(int ID)
        {
            return Task.Run(() => svc.GetRefund(ID)).Result;
        }

        public List<Refund> GetRefunds(int PatientID, DateTime? DateFrom = null, DateTime? DateTo = null)
        {
            // DateFrom and DateTo default to null, so GetRefunds(patientId) alone is a valid call.
            return Task.Run(() => svc.GetRefunds(PatientID, DateFrom, DateTo)).Result;
        }

        public List<Refund> GetRefundsByPmtID(int PmtID)
        {
            return Task.Run(() => svc.GetRefundsByPmtID(PmtID)).Result;
        }

        public List<VoidedRefund> GetVoidedRefunds(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetVoidedRefunds(PatientID, DateFrom, DateTo)).Result;
        }

        public List<RefundCharge> GetRefundCharges(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => svc.GetRefundCharges(PatientID, DateFrom, DateTo)).Result;
        }

        public int CreateRefund(int PatientID, int WriteOffMethodID, int PmtID, string User, decimal Amount, string Reason, DateTime RefundDate, List<RefundChargeApp> Charges)
        {
            // CreateRefund takes a charge list and a write-off method along with the refund, while
            // InsertRefund takes only the payment, amount, reason and date. Both return the int
            // the service produces.
            return Task.Run(() => svc.CreateRefund(PatientID, WriteOffMethodID, PmtID, User, Amount, Reason, RefundDate, Charges)).Result;
        }

        public int InsertRefund(int PmtID, string User, decimal Amount, string Reason, DateTime RefundDate)
        {
            return Task.Run(() => svc.InsertRefund(PmtID, User, Amount, Reason, RefundDate)).Result;
        }

        public bool UpdateRefundTransactionValues(int ID, int PosID, string NMITransID, string NMICCName, string NMICCNum, string NMICCType, string NMIResponse, string NMIResponseText, string NMIAuthCode, string NMIAVSresponse, string NMICVVresponse, string NMIType, string NMIResponseCode)
        {
            // All thirteen values are forwarded in order. Eleven of them are strings, so a swapped
            // argument still compiles; match positions against the service signature.
            return Task.Run(() => svc.UpdateRefundTransactionValues(ID, PosID, NMITransID, NMICCName, NMICCNum, NMICCType, NMIResponse, NMIResponseText, NMIAuthCode, NMIAVSresponse, NMICVVresponse, NMIType, NMIResponseCode)).Result;
        }

        public bool VoidRefund(int ID, string User, string Reason)
        {
            return Task.Run(() => svc.VoidRefund(ID, User, Reason)).Result;
        }

        #region IDisposable Support

        public void Dispose()
        {
            // Calls the overridable Dispose(bool) first and then suppresses finalization, since
            // the service has already been released.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not checked, so the service is disposed whenever svc is
            // non-null.
            if (svc != null)
                svc.Dispose();
        }
        #endregion
    }
}
