/*
 * Plain data holders for charge payments, ledger and accounts-receivable summaries, carrier
 * charges and charge-review rows, with no behavior beyond constructors. ChargePaymentLess is the
 * wider payment row, and ChargePayment can be built from one, keeping only a subset of its fields.
 * CarrierCharge nests a list of ChargePaymentLess rows, and PatientAR nests one CaseBalance per
 * case. Every amount is decimal, so sums and balances stay exact in base ten. Dates that may be
 * absent are DateTime?, while the others fall back to DateTime.MinValue when unset.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class ChargePayment
    {
        /// <summary>
        /// Leaves every member at its default: ints and decimals are 0, strings and PaymentDate are
        /// null, and DateApplied is DateTime.MinValue.
        /// </summary>
        public ChargePayment()
        {

        }

        /// <summary>
        /// Copies a field-for-field subset of r, and a null r throws NullReferenceException on the
        /// first read. PmtMethodID, TotalAmount, RefNo, EntryDate, RendProvID, the patient, case
        /// and category IDs, ChargeDate, TransactionID and the two flags have no counterpart here,
        /// so they are dropped.
        /// </summary>
        public ChargePayment(ChargePaymentLess r)
        {
            PmtID = r.PmtID;
            ChargeID = r.ChargeID;
            PaymentDate = r.PaymentDate;
            // PmtCode takes the method text PmtMethod, not the numeric PmtMethodID, so the two
            // classes hold the same value under different names.
            PmtCode = r.PmtMethod;
            SourceID = r.SourceID;
            TypeID = r.TypeID;
            Amount = r.Amount;
            Deductible = r.Deductible;
            Notes = r.Notes;
            PmtReasonID = r.PmtReasonID;
            Reason = r.Reason;
            DateApplied = r.DateApplied;
            CheckID = r.CheckID;
        }

        public int PmtID { get; set; }
        public int ChargeID { get; set; }
        /// <summary>
        /// Nullable, so a payment with no date stays distinct from DateTime.MinValue, unlike
        /// DateApplied, which is a plain DateTime.
        /// </summary>
        public DateTime? PaymentDate { get; set; }
        public string PmtCode { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public decimal Amount { get; set; }
        public decimal Deductible { get; set; }
        public string Notes { get; set; }
        public int PmtReasonID { get; set; }
        public string Reason { get; set; }
        public DateTime DateApplied { get; set; }
        public int CheckID { get; set; }
    }

    /// <summary>
    /// Wider payment row that carries the ChargePayment fields plus the method ID, totals,
    /// reference, entry and charge dates, provider, patient, case and category IDs, and two flags.
    /// It is the element type of CarrierCharge.ChargePayments and the source for the ChargePayment
    /// constructor.
    /// </summary>
    public class ChargePaymentLess
    {
        public int ChargeID { get; set; }
        public int PmtID { get; set; }
        public DateTime? PaymentDate { get; set; }
        public int PmtMethodID { get; set; }
        public string PmtMethod { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public decimal Amount { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal Deductible { get; set; }
        public string RefNo { get; set; }
        public string Notes { get; set; }
        public int PmtReasonID { get; set; }
        public string Reason { get; set; }
        public DateTime EntryDate { get; set; }
        public int RendProvID { get; set; }
        public int CheckID { get; set; }
        public DateTime DateApplied { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientFinCatID { get; set; }
        public int FinCatID { get; set; }
        public DateTime ChargeDate { get; set; }
        public string TransactionID { get; set; }
        public bool OpenEdge { get; set; }
        public bool AutoPay { get; set; }
    }

    /// <summary>
    /// Ledger totals for one charge date and provider. Balance is a stored value and is not
    /// computed from Total, Paid, Adj and WriteOff here.
    /// </summary>
    public class LedgerChargeSummary
    {
        public DateTime ChargeDate { get; set; }
        public int RendProvID { get; set; }
        public string Provider { get; set; }
        public decimal Total { get; set; }
        public decimal Paid { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        public decimal Balance { get; set; }
    }

    /// <summary>
    /// Accounts-receivable totals for one patient, with balances split across PreBal, PriBal,
    /// SecBal and PatBal, four aging fields, and a list of per-case balances.
    /// </summary>
    public class PatientAR
    {
        /// <summary>
        /// Both constructors set PatLabel to an empty string, so it is never null right after
        /// construction. Neither constructor creates CaseBalances, so it stays null until assigned.
        /// </summary>
        public PatientAR()
        {
            PatLabel = "";
        }

        public PatientAR(int patientId)
        {
            PatientID = patientId;
            PatLabel = "";
        }

        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public string PatLabel { get; set; }
        public decimal Charges { get; set; }
        public decimal Balance { get; set; }
        public decimal Paid { get; set; }
        public decimal Refunded { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        public decimal Credits { get; set; }

        public decimal PreBal { get; set; }
        public decimal PriBal { get; set; }
        public decimal SecBal { get; set; }
        public decimal PatBal { get; set; }

        /// <summary>
        /// The four aging fields are independent stored values, and nothing here ties their sum to
        /// Balance.
        /// </summary>
        public decimal Due0to30 { get; set; }
        public decimal Due31to60 { get; set; }
        public decimal Due61to90 { get; set; }
        public decimal Over90 { get; set; }

        public List<CaseBalance> CaseBalances { get; set; }
    }

    /// <summary>
    /// Total and balance for one patient case. The int constructor sets only PatientCaseID, which
    /// leaves ID, Total and Balance at 0.
    /// </summary>
    public class CaseBalance
    {
        public CaseBalance() { }

        public CaseBalance(int patientCaseId)
        {
            PatientCaseID = patientCaseId;
        }

        public int ID { get; set; }
        public int PatientCaseID { get; set; }
        public decimal Total { get; set; }
        public decimal Balance { get; set; }
    }

    /// <summary>
    /// Flat row for one charge, holding carrier, patient and pricing data, primary and secondary
    /// allowance figures, and the payments posted against it in ChargePayments. No constructor
    /// creates that list, so it is null until assigned.
    /// </summary>
    public class CarrierCharge
    {
        public int CarrierID { get; set; }
        public int SecCarrierID { get; set; }
        public int CarrierGroupID { get; set; }
        public int SecCarrierGroupID { get; set; }
        public int StatusID { get; set; }
        public int PatientID { get; set; }
        public string AcctNo { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public int CaseTypeID { get; set; }
        public int ChargeID { get; set; }
        public int InvoiceID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime ChargeDate { get; set; }
        public string Item { get; set; }
        public string CPTCode { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Units, UnitPrice, SubTotal, Tax and Total are separate stored values, and none is
        /// derived from the others in this class. A caller that changes Units has to update the
        /// totals itself.
        /// </summary>
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public decimal Balance { get; set; }
        public decimal PrevPaid { get; set; }
        public decimal PrevAdj { get; set; }
        public decimal PrevWO { get; set; }
        public decimal PriPmt { get; set; }
        public decimal SecPmt { get; set; }
        public int BillToID { get; set; }
        public bool Hold { get; set; }
        public decimal ExpPrice { get; set; }
        public decimal CPTAllow { get; set; }
        public decimal CPTAmount { get; set; }
        public decimal CPTAdjust { get; set; }
        public decimal PmtPerc { get; set; }
        public decimal PercPay { get; set; }
        public decimal SecCPTAllow { get; set; }
        public decimal SecCPTAmount { get; set; }
        public decimal SecCPTAdjust { get; set; }
        public decimal SecPmtPerc { get; set; }
        public decimal SecPercPay { get; set; }
        public bool HasSec { get; set; }
        public int CurrentBillTypeID { get; set; }
        public int PriCarrID { get; set; }
        public int SecCarrID { get; set; }
        public bool Forwarded { get; set; }
        public bool AutoForward { get; set; }
        public int RespParty { get; set; }

        public List<ChargePaymentLess> ChargePayments { get; set; }
    }

    /// <summary>
    /// Row for charge review results. Every field is stored, including Balance, and the twelve Diag
    /// fields and DiagPointer sit side by side rather than in a list.
    /// </summary>
    public class ChargeReviewResult
    {
        public int InvoiceID { get; set; }
        public int ChargeID { get; set; }
        public DateTime ChargeDate { get; set; }
        public int ItemID { get; set; }
        public string CPTCode { get; set; }
        public int PatientID { get; set; }
        public int BillToID { get; set; }
        public int StatusID { get; set; }
        public bool Hold { get; set; }
        public string AcctNo { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientFinCatID { get; set; }
        public int FinCatID { get; set; }
        public int CaseTypeID { get; set; }
        public int BillTypeID { get; set; }
        public int PriCarrID { get; set; }
        public int SecCarrID { get; set; }
        public DateTime? LastBillDate { get; set; }
        public int Units { get; set; }
        public decimal Total { get; set; }
        public decimal Paid { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        public decimal Balance { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
        public int TreatProvID { get; set; }
        public string Diag1 { get; set; }
        public string Diag2 { get; set; }
        public string Diag3 { get; set; }
        public string Diag4 { get; set; }
        public string Diag5 { get; set; }
        public string Diag6 { get; set; }
        public string Diag7 { get; set; }
        public string Diag8 { get; set; }
        public string Diag9 { get; set; }
        public string Diag10 { get; set; }
        public string Diag11 { get; set; }
        public string Diag12 { get; set; }
        public string DiagPointer { get; set; }
        public bool Icd10 { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public string LocalUse { get; set; }
        public DateTime? Onset { get; set; }
        public int FacilityID { get; set; }
        public string POS { get; set; }
        public decimal PriPmt { get; set; }
        public decimal SecPmt { get; set; }
        public decimal PatPmt { get; set; }
        public bool Forwarded { get; set; }
        public bool HasSecActivity { get; set; }
    }
}
