/*
 * Data carriers for payments and related money records: payment methods and reasons, payments at
 * several levels of detail, applications of payments to charges, transfers between payments,
 * refunds, and card and carrier transactions. Payment, PmtLess and LedgerPmt each hold a PmtCharge
 * list, and Payment also holds PmtTransfer rows keyed by FromPmtID and ToPmtID. Payment, PmtLess,
 * LedgerPmt and Refund derive IsMerch from Processor, so Processor must be assigned before that
 * property is read. Most classes have no constructor, so their strings and lists start null.
 */
namespace CydeVo.Model
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A payment method with its code and description, plus both the ID and display text of its
    /// source and type.
    /// </summary>
    public class PmtMethod
    {
        /// <summary>
        /// Strings start empty; Active, the other bool flags and PosOrdinal default to false and 0.
        /// </summary>
        public PmtMethod()
        {
            Code = "";
            Description = "";
            Source = "";
            Type = "";
        }

        /// <summary>
        /// Sets only ID and Code. Active stays false, so a method built here is inactive until the
        /// flag is set.
        /// </summary>
        public PmtMethod(int id, string code)
        {
            ID = id;
            Code = code;
            Description = "";
            Source = "";
            Type = "";
        }

        public int ID { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public int SourceID { get; set; }

        public string Source { get; set; }

        public int TypeID { get; set; }

        public string Type { get; set; }

        public bool Active { get; set; }

        public bool ExcFromStats { get; set; }

        public bool ExtBilling { get; set; }

        public bool Locked { get; set; }

        public bool Swipe { get; set; }

        public int PosOrdinal { get; set; }
    }

    public class PmtReason
    {
        public PmtReason()
        {
            Description = "";
        }

        /// <summary>
        /// ID is left at 0 here; only the three-argument overload sets it.
        /// </summary>
        public PmtReason(string description, int typeId)
        {
            Description = description;
            PmtReasonTypeID = typeId;
        }

        public PmtReason(int id, string description, int typeId)
        {
            ID = id;
            Description = description;
            PmtReasonTypeID = typeId;
        }

        public int ID { get; set; }

        public string Description { get; set; }

        public int PmtReasonTypeID { get; set; }
    }

    /// <summary>
    /// One raw application of payment PmtID to ChargeID. The constructor empties User and Notes,
    /// while EntryDate stays DateTime.MinValue until assigned.
    /// </summary>
    public class AppliedPmtRaw
    {
        public AppliedPmtRaw()
        {
            User = "";
            Notes = "";
        }

        public string User { get; set; }

        public DateTime EntryDate { get; set; }

        public int PmtID { get; set; }

        public int ChargeID { get; set; }

        public decimal Amount { get; set; }

        public decimal Deductible { get; set; }

        public string Notes { get; set; }
    }

    /// <summary>
    /// The fullest payment view: patient identity, method and type, carrier, amounts and card
    /// processor data. Its lists and strings have no defaults.
    /// </summary>
    public class Payment
    {
        public int PatientID { get; set; }

        public bool Collections { get; set; }

        public string AcctNo { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string PatLabel { get; set; }

        public int PmtID { get; set; }

        public int CheckID { get; set; }

        public int GroupCheckID { get; set; }

        public DateTime? PaymentDate { get; set; }

        public int PmtMethodID { get; set; }

        public string PmtCode { get; set; }

        public string PmtDesc { get; set; }

        public int SourceID { get; set; }

        public int TypeID { get; set; }

        public bool ExcFromStats { get; set; }

        public string Type { get; set; }

        public string TypeDesc { get; set; }

        public decimal Amount { get; set; }

        public decimal Applied { get; set; }

        public decimal Credit { get; set; }

        public bool ContractLock { get; set; }

        public decimal Refunded { get; set; }

        public string Carrier { get; set; }

        public int CarrierID { get; set; }

        public string RefNo { get; set; }

        public string Notes { get; set; }

        public int PmtReasonID { get; set; }

        public decimal Deductible { get; set; }

        public DateTime EntryDate { get; set; }

        public string User { get; set; }

        /// <summary>
        /// Typed as int here, while PmtLess and LedgerPmt declare WasCredit as bool, so values
        /// moved between these classes need converting.
        /// </summary>
        public int WasCredit { get; set; }

        public int RendProvID { get; set; }

        public int PosID { get; set; }

        public int ManID { get; set; }

        public string TransactionID { get; set; }

        public string FortisTranID { get; set; }

        public string Processor { get; set; }

        /// <summary>
        /// Reads Processor.Length, so it is true for any non-empty Processor and false for "". If
        /// Processor is null, reading it throws a NullReferenceException because nothing here
        /// initializes Processor.
        /// </summary>
        public bool IsMerch => Processor.Length > 0;

        /// <summary>
        /// Charge applications for this payment; null until assigned.
        /// </summary>
        public List<PmtCharge> PmtChargeList { get; set; }

        /// <summary>
        /// Transfer rows involving this payment, each naming FromPmtID and ToPmtID; null until
        /// assigned.
        /// </summary>
        public List<PmtTransfer> PmtTransfers { get; set; }
    }

    /// <summary>
    /// A lighter payment row with nullable PaymentDate and EntryDate. It adds TransferNotes,
    /// TransferDate, AutoPay and a single PatientName string.
    /// </summary>
    public class PmtLess
    {
        public string PatLabel { get; set; }

        public int PmtID { get; set; }

        public int PatientID { get; set; }

        public int PmtMethodID { get; set; }

        public DateTime? PaymentDate { get; set; }

        public string PmtCode { get; set; }

        public string PmtDesc { get; set; }

        public int SourceID { get; set; }

        public int TypeID { get; set; }

        /// <summary>
        /// C# names are case-sensitive, so ExcFROMStats is a different member name from
        /// ExcFromStats on Payment, PmtBal and LedgerPmt.
        /// </summary>
        public bool ExcFROMStats { get; set; }

        public decimal Amount { get; set; }

        public decimal Applied { get; set; }

        public decimal Credit { get; set; }

        public decimal Refunded { get; set; }

        public string RefNo { get; set; }

        public string Notes { get; set; }

        public int PmtReasonID { get; set; }

        public int CheckID { get; set; }

        public int GroupCheckID { get; set; }

        public DateTime? EntryDate { get; set; }

        public string User { get; set; }

        public string TransferNotes { get; set; }

        public DateTime? TransferDate { get; set; }

        public string TransactionID { get; set; }

        public string Processor { get; set; }

        /// <summary>
        /// Same rule as Payment.IsMerch: Processor must be non-null before this is read.
        /// </summary>
        public bool IsMerch => Processor.Length > 0;

        public bool AutoPay { get; set; }

        public decimal Deductible { get; set; }

        public bool WasCredit { get; set; }

        public string AcctNo { get; set; }

        public string PatientName { get; set; }

        public List<PmtCharge> PmtChargeList { get; set; }
    }

    /// <summary>
    /// A payment with its balance figures, using non-nullable PaymentDate and EntryDate, so an
    /// unset date reads as DateTime.MinValue.
    /// </summary>
    public class PmtBal
    {
        public int PmtID { get; set; }

        public string User { get; set; }

        public DateTime EntryDate { get; set; }

        public int PatientID { get; set; }

        public int PmtMethodID { get; set; }

        public DateTime PaymentDate { get; set; }

        public string PmtCode { get; set; }

        public string PmtDesc { get; set; }

        public int SourceID { get; set; }

        public int TypeID { get; set; }

        public bool ExcFromStats { get; set; }

        public decimal Amount { get; set; }

        public decimal Applied { get; set; }

        public decimal Credit { get; set; }

        public bool ContractLock { get; set; }

        public string Notes { get; set; }

        public string RefNo { get; set; }
    }

    /// <summary>
    /// A payment as shown on a ledger, with the method code and description under PmtMethod and
    /// PmtMethodDesc and the reason text in Reason. PaymentDate is non-nullable while TransferDate
    /// may be null.
    /// </summary>
    public class LedgerPmt
    {
        public string PatLabel { get; set; }

        public int PmtID { get; set; }

        public int PatientID { get; set; }

        public int PmtMethodID { get; set; }

        public DateTime PaymentDate { get; set; }

        public string PmtMethod { get; set; }

        public string PmtMethodDesc { get; set; }

        public int SourceID { get; set; }

        public int TypeID { get; set; }

        public bool ExcFromStats { get; set; }

        public decimal Amount { get; set; }

        public decimal Applied { get; set; }

        public decimal Credit { get; set; }

        public bool ContractLock { get; set; }

        public decimal Refunded { get; set; }

        public string RefNo { get; set; }

        public string Notes { get; set; }

        public int PmtReasonID { get; set; }

        public string Reason { get; set; }

        public int CheckID { get; set; }

        public int GroupCheckID { get; set; }

        public DateTime EntryDate { get; set; }

        public int CarrierID { get; set; }

        public string User { get; set; }

        public int PosID { get; set; }

        public string TransferNotes { get; set; }

        public DateTime? TransferDate { get; set; }

        public string TransactionID { get; set; }

        public string Processor { get; set; }

        /// <summary>
        /// Same rule as Payment.IsMerch: Processor must be non-null before this is read.
        /// </summary>
        public bool IsMerch => Processor.Length > 0;

        public bool AutoPay { get; set; }

        public decimal Deductible { get; set; }

        public bool WasCredit { get; set; }

        public List<PmtCharge> PmtChargeList { get; set; }
    }

    /// <summary>
    /// One row of amounts keyed by payment date and method, with no patient or payment ID.
    /// </summary>
    public class LedgerPmtSummary
    {
        public DateTime PaymentDate { get; set; }

        public int PmtMethodID { get; set; }

        public string PmtMethod { get; set; }

        public string PmtMethodDesc { get; set; }

        public int SourceID { get; set; }

        public int TypeID { get; set; }

        public decimal Amount { get; set; }

        public decimal Applied { get; set; }

        public decimal Credit { get; set; }

        public decimal Refunded { get; set; }
    }

    /// <summary>
    /// Amounts for one PatientID and TypeID pair, with no date or method.
    /// </summary>
    public class PatientPmtSummary
    {
        public int PatientID { get; set; }

        public int TypeID { get; set; }

        public decimal Amount { get; set; }

        public decimal Applied { get; set; }

        public decimal Credit { get; set; }

        public decimal Refunded { get; set; }
    }

    public class PatAR
    {
        public int ID { get; set; }

        public int Tier { get; set; }

        public decimal Amount { get; set; }
    }

    /// <summary>
    /// One application of payment PmtID to charge ChargeID, carrying both the charge's Total and
    /// the applied Amount and Deductible. Refunded is a bool flag here, not a decimal amount as on
    /// the payment classes.
    /// </summary>
    public class PmtCharge
    {
        public int PmtID { get; set; }

        public int ChargeID { get; set; }

        public DateTime ChargeDate { get; set; }

        public int ItemTypeID { get; set; }

        public int ItemID { get; set; }

        public string Item { get; set; }

        public string CPTCode { get; set; }

        public decimal Total { get; set; }

        public decimal Amount { get; set; }

        public decimal Deductible { get; set; }

        public string Notes { get; set; }

        public DateTime DateApplied { get; set; }

        public int CheckID { get; set; }

        public int PosID { get; set; }

        public string TransactionID { get; set; }

        public bool Refunded { get; set; }
    }

    /// <summary>
    /// Joins a TransactionID to both a payment key and a refund key. All three dates are nullable,
    /// so rows with only one side filled can be represented.
    /// </summary>
    public class PmtTran
    {
        public string TransactionID { get; set; }

        public int RefundID { get; set; }

        public int PmtID { get; set; }

        public int PatientID { get; set; }

        public DateTime? RefundDate { get; set; }

        public DateTime? PaymentDate { get; set; }

        public DateTime? EntryDate { get; set; }

        public decimal Amount { get; set; }

        public bool Void { get; set; }

        public string AcctNo { get; set; }

        public string PatientName { get; set; }
    }

    /// <summary>
    /// The result of a payment transfer: a Status code with ErrDesc text, plus ToPmtID and a
    /// nullable PaymentDate.
    /// </summary>
    public class TransferPaymentResult
    {
        public int Status { get; set; }

        public string ErrDesc { get; set; }

        public int ToPmtID { get; set; }

        public DateTime? PaymentDate { get; set; }
    }

    /// <summary>
    /// Moves Amount from payment FromPmtID to ToPmtID, and the two may belong to different
    /// patients, labelled by the From and To fields. OrigPmtAmount is kept next to the moved
    /// Amount, and all three dates are non-nullable.
    /// </summary>
    public class PmtTransfer
    {
        public int ID { get; set; }

        public int FromPmtID { get; set; }

        public int ToPmtID { get; set; }

        public decimal OrigPmtAmount { get; set; }

        public decimal Amount { get; set; }

        public int FromPatientID { get; set; }

        public string FromPatLabel { get; set; }

        public int ToPatientID { get; set; }

        public string ToPatLabel { get; set; }

        public string User { get; set; }

        public string Reason { get; set; }

        public DateTime TransferDate { get; set; }

        public DateTime FromPaymentDate { get; set; }

        public DateTime ToPaymentDate { get; set; }
    }

    /// <summary>
    /// A card transaction combined with the patient's account and name and with carrier group,
    /// carrier and carrier reference IDs.
    /// </summary>
    public class PosTran
    {
        public int ID { get; set; }

        public string User { get; set; }

        public string Processor { get; set; }

        public string TransactionID { get; set; }

        public int RefID { get; set; }

        public int PatientID { get; set; }

        public DateTime EntryDate { get; set; }

        public string TransactionType { get; set; }

        public decimal Amount { get; set; }

        public string RefTransactionID { get; set; }

        public string CardType { get; set; }

        public string CcLast4 { get; set; }

        public string NameOnCard { get; set; }

        public string Result { get; set; }

        public string ResultMsg { get; set; }

        public string Alias { get; set; }

        public string AcctNo { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string NickName { get; set; }

        public int CarrierGroupID { get; set; }

        public int CarrierID { get; set; }

        public int CarrierRefID { get; set; }
    }

    /// <summary>
    /// A card terminal transaction with station, machine and server names. Complete, Success and
    /// Failed are separate flags, so each must be set on its own. Also holds OrderID, TranUpdated,
    /// expiry, authorisation number and ReceiptText.
    /// </summary>
    public class PosTransaction
    {
        public int ID { get; set; }

        public DateTime EntryDate { get; set; }

        public string User { get; set; }

        public int PatientID { get; set; }

        public int StationID { get; set; }

        public string MachineName { get; set; }

        public string ServerName { get; set; }
        
        public string TransactionType { get; set; }

        public string CreditOrDebit { get; set; }

        public decimal Amount { get; set; }

        public string RefTransactionID { get; set; }

        public string TransactionID { get; set; }

        public string OrderID { get; set; }

        public DateTime? TranUpdated { get; set; }

        public bool Complete { get; set; }

        public bool Success { get; set; }

        public bool Failed { get; set; }

        public string CardType { get; set; }

        public string CcLast4 { get; set; }

        public string ExpDate { get; set; }

        public string NameOnCard { get; set; }

        public string AuthNo { get; set; }

        public string Result { get; set; }

        public string ResultMsg { get; set; }

        public string ReceiptText { get; set; }

        public int RefID { get; set; }

        public string Alias { get; set; }

        public string Processor { get; set; }
    }

    /// <summary>
    /// A card transaction tied to a carrier group and carrier rather than a patient, with Complete
    /// and Success flags.
    /// </summary>
    public class CarrierTransaction
    {
        public int ID { get; set; }

        public DateTime EntryDate { get; set; }

        public int CarrierGroupID { get; set; }

        public int CarrierID { get; set; }

        public int RefID { get; set; }

        public decimal Amount { get; set; }

        public string TransactionID { get; set; }

        public bool Complete { get; set; }

        public bool Success { get; set; }

        public string CardType { get; set; }
    }

    /// <summary>
    /// A refund against payment PmtID, with patient identity, processor data and void flags for
    /// both the refund and its payment. PaymentDate is nullable, while RefundDate and EntryDate are
    /// not.
    /// </summary>
    public class Refund
    {
        public int RefundID { get; set; }

        public int PatientID { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string AcctNo { get; set; }

        public string PatLabel { get; set; }

        public DateTime EntryDate { get; set; }

        public string User { get; set; }

        public decimal Amount { get; set; }

        public string Reason { get; set; }

        public int PosID { get; set; }

        public string TransactionID { get; set; }

        public string Processor { get; set; }

        /// <summary>
        /// Same rule as Payment.IsMerch: Processor must be non-null before this is read.
        /// </summary>
        public bool IsMerch => Processor.Length > 0;

        public int PmtID { get; set; }

        public DateTime? PaymentDate { get; set; }

        public DateTime RefundDate { get; set; }

        public bool Collections { get; set; }

        public bool IsVoid { get; set; }

        public bool PmtIsVoid { get; set; }
    }

    /// <summary>
    /// One charge line within a refund, with its units, amounts and void state. WO and WriteOffID
    /// record a write-off tied to the line.
    /// </summary>
    public class RefundCharge
    {
        public int RefundID { get; set; }

        public int PatientID { get; set; }

        public int ChargeID { get; set; }

        public int PmtID { get; set; }

        public string Item { get; set; }

        public int ItemTypeID { get; set; }

        public string CPTCode { get; set; }

        public DateTime ChargeDate { get; set; }

        public int Units { get; set; }

        public decimal Amount { get; set; }

        public decimal Deductible { get; set; }

        public string Notes { get; set; }

        public DateTime EntryDate { get; set; }

        public bool Voided { get; set; }

        public bool WO { get; set; }

        public int WriteOffID { get; set; }

        public string User { get; set; }
    }

    public class RefundChargeApp
    {
        public RefundChargeApp()
        {
        }

        /// <summary>
        /// Sets every property in one call. Whether the charge is written off or returned to
        /// inventory is carried only as flags alongside ItemTypeID and WriteOffReason.
        /// </summary>
        public RefundChargeApp(int chargeId, decimal amount, decimal deductible, bool writeOff, bool returnToInventory, int itemTypeID, string writeOffReason)
        {
            ChargeID = chargeId;
            Amount = amount;
            Deductible = deductible;
            WriteOff = writeOff;
            ReturnToInventory = returnToInventory;
            ItemTypeID = itemTypeID;
            WriteOffReason = writeOffReason;
        }

        public int ChargeID { get; set; }

        public decimal Amount { get; set; }

        public decimal Deductible { get; set; }

        public bool WriteOff { get; set; }

        public bool ReturnToInventory { get; set; }

        public int ItemTypeID { get; set; }

        public string WriteOffReason { get; set; }
    }
}
