/*
 * Report and ledger data shapes for clinic billing, statements, receipts and provider statistics.
 * Most classes are bare auto-property holders that callers fill. AccountLedger, LedgerPayment and
 * PhysStatsReport also offer a constructor that copies one DataRow into the properties by column
 * name through the RInt, RString, RDec, RDateTime and RBool extension methods, plus the
 * column-less REntryDate and RCode. A statement run works from the three lists in
 * StatementReportModel: flat StatementReport rows, StatementPaymentReport rows that share
 * InvoiceID and ChargeID with them, and patient selection entries.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace CydeVo.Model
{
    /// <summary>
    /// One flat ledger row holding patient identity and address, both carriers, a single charge
    /// with its amounts, twelve numbered code slots with descriptions, and per-party payment
    /// figures. Each instance has one ChargeID, so patient and carrier values repeat on every row
    /// for a patient with several charges.
    /// </summary>
    public class AccountLedger {
        public int PatientID { get; set; }
        public string AcctNo { get; set; }
        public string FirstName { get; set; }
        public string MI { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// The Pri* and Sec* properties come in parallel sets (name, address, city line, ID, Act,
        /// Pmt); adding or renaming one side means matching changes on the other and in the DataRow
        /// constructor.
        /// </summary>
        public string PriCarr { get; set; }
        public string SecCarr { get; set; }
        public string PriCarrAddress { get; set; }
        public string PriCarrCityline { get; set; }
        public string SecCarrAddress { get; set; }
        public string SecCarrCityline { get; set; }
        public DateTime ChargeDate { get; set; }
        public DateTime EntryDate { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public string ChargeDesc { get; set; }
        /// <summary>
        /// Total, Adjustment, Paid and Balance are each read as stored. The constructor does no
        /// arithmetic, so Balance is not recomputed from the other three here.
        /// </summary>
        public decimal Total { get; set; }
        public decimal Adjustment { get; set; }
        public decimal Paid { get; set; }
        public decimal Balance { get; set; }
        public string CPTCode { get; set; }
        public string Guarantor { get; set; }
        public string DiagPointer { get; set; }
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
        public string Diag1Desc { get; set; }
        public string Diag2Desc { get; set; }
        public string Diag3Desc { get; set; }
        public string Diag4Desc { get; set; }
        public string Diag5Desc { get; set; }
        public string Diag6Desc { get; set; }
        public string Diag7Desc { get; set; }
        public string Diag8Desc { get; set; }
        public string Diag9Desc { get; set; }
        public string Diag10Desc { get; set; }
        public string Diag11Desc { get; set; }
        public string Diag12Desc { get; set; }
        public bool Icd10 { get; set; }
        public int CaseTypeID { get; set; }
        public int FinCatID { get; set; }
        public int PriCarrID { get; set; }
        public int SecCarrID { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
        public int GuarantorID { get; set; }
        public int ChargeID { get; set; }
        public int PriAct { get; set; }
        public int SecAct { get; set; }
        public int PatAct { get; set; }
        public decimal PriPmt { get; set; }
        public decimal SecPmt { get; set; }
        public decimal PatPmt { get; set; }
        public bool Collections { get; set; }
        /// <summary>
        /// PatientPayments and InsurancePayments are public fields rather than properties. Neither
        /// constructor sets them, so they stay null until a caller assigns lists of LedgerPayment.
        /// </summary>
        public List<LedgerPayment> PatientPayments;
        public List<LedgerPayment> InsurancePayments;

        /// <summary>
        /// Leaves every member at its default: strings and lists null, numbers 0, bools false,
        /// dates DateTime.MinValue.
        /// </summary>
        public AccountLedger() {
        }

        /// <summary>
        /// Copies one DataRow into the properties by column name; each property reads the column of
        /// the same name, except EntryDate. How a DBNull or absent column becomes a value is
        /// decided by the R* extension methods, not here.
        /// </summary>
        public AccountLedger(DataRow r)
        {
            PatientID = r.RInt("PatientID");
            AcctNo = r.RString("AcctNo");
            FirstName = r.RString("FirstName");
            MI = r.RString("MI");
            LastName = r.RString("LastName");
            Suffix = r.RString("Suffix");
            Address1 = r.RString("Address1");
            Address2 = r.RString("Address2");
            City = r.RString("City");
            State = r.RString("State");
            Zip = r.RString("Zip");
            PriCarr = r.RString("PriCarr");
            SecCarr = r.RString("SecCarr");
            PriCarrAddress = r.RString("PriCarrAddress");
            PriCarrCityline = r.RString("PriCarrCityline");
            SecCarrAddress = r.RString("SecCarrAddress");
            SecCarrCityline = r.RString("SecCarrCityline");
            ChargeDate = r.RDateTime("ChargeDate");
            // REntryDate takes no column name, so the column it reads is chosen inside that helper
            // rather than in this constructor.
            EntryDate = r.REntryDate(); 
            Units = r.RInt("Units");
            UnitPrice = r.RDec("UnitPrice");
            ChargeDesc = r.RString("ChargeDesc");
            Total = r.RDec("Total");
            Adjustment = r.RDec("Adjustment");
            Paid = r.RDec("Paid");
            Balance = r.RDec("Balance");
            CPTCode = r.RString("CPTCode");
            Guarantor = r.RString("Guarantor");
            DiagPointer = r.RString("DiagPointer");
            Diag1 = r.RString("Diag1");
            Diag2 = r.RString("Diag2");
            Diag3 = r.RString("Diag3");
            Diag4 = r.RString("Diag4");
            Diag5 = r.RString("Diag5");
            Diag6 = r.RString("Diag6");
            Diag7 = r.RString("Diag7");
            Diag8 = r.RString("Diag8");
            Diag9 = r.RString("Diag9");
            Diag10 = r.RString("Diag10");
            Diag11 = r.RString("Diag11");
            Diag12 = r.RString("Diag12");
            Diag1Desc = r.RString("Diag1Desc");
            Diag2Desc = r.RString("Diag2Desc");
            Diag3Desc = r.RString("Diag3Desc");
            Diag4Desc = r.RString("Diag4Desc");
            Diag5Desc = r.RString("Diag5Desc");
            Diag6Desc = r.RString("Diag6Desc");
            Diag7Desc = r.RString("Diag7Desc");
            Diag8Desc = r.RString("Diag8Desc");
            Diag9Desc = r.RString("Diag9Desc");
            Diag10Desc = r.RString("Diag10Desc");
            Diag11Desc = r.RString("Diag11Desc");
            Diag12Desc = r.RString("Diag12Desc");
            Icd10 = r.RBool("Icd10");
            CaseTypeID = r.RInt("CaseTypeID");
            FinCatID = r.RInt("FinCatID");
            PriCarrID = r.RInt("PriCarrID");
            SecCarrID = r.RInt("SecCarrID");
            RendProvID = r.RInt("RendProvID");
            ReferProvID = r.RInt("ReferProvID");
            GuarantorID = r.RInt("GuarantorID");
            ChargeID = r.RInt("ChargeID");
            PriAct = r.RInt("PriAct");
            SecAct = r.RInt("SecAct");
            PatAct = r.RInt("PatAct");
            PriPmt = r.RDec("PriPmt");
            SecPmt = r.RDec("SecPmt");
            PatPmt = r.RDec("PatPmt");
            Collections = r.RBool("Collections");
        }

    }

    /// <summary>
    /// One payment row carrying a ChargeID, the same key name AccountLedger uses for its charge;
    /// both payment lists on AccountLedger are typed as lists of this class.
    /// </summary>
    public class LedgerPayment {
        public int ChargeID { get; set; }
        public DateTime PaymentDate { get; set; }
        public string PmtCode { get; set; }
        public decimal Amount { get; set; }
        public string Notes { get; set; }

        public LedgerPayment() {
        }
        /// <summary>
        /// Reads the five columns of the same names through the R* helpers. Nothing is validated
        /// here, so a zero or negative Amount passes through unchanged.
        /// </summary>
        public LedgerPayment(DataRow r) {
            ChargeID = r.RInt("ChargeID");
            PaymentDate = r.RDateTime("PaymentDate");
            PmtCode = r.RString("PmtCode");
            Amount = r.RDec("Amount");
            Notes = r.RString("Notes");
        }
    }

    /// <summary>
    /// One row of per-provider totals. NPConvRatio and PVA are strings read with RString, so they
    /// arrive as finished text and are not recomputed from Prospects, Converted or VisitCount here.
    /// </summary>
    public class PhysStatsReport {
        public string Code { get; set; }
        public string Provider { get; set; }
        public int VisitCount { get; set; }
        public decimal TotBill { get; set; }
        public decimal TotColl { get; set; }
        public decimal AvgVisitServices { get; set; }
        public int Prospects { get; set; }
        public int Reactivations { get; set; }
        public int Converted { get; set; }
        public string NPConvRatio { get; set; }
        public string PVA { get; set; }

        public PhysStatsReport() { }
        public PhysStatsReport(DataRow r) {
            // Code comes from the column-less RCode helper; every other property reads the column
            // of its own name.
            this.Code = r.RCode();
            this.Provider = r.RString("Provider");
            this.VisitCount = r.RInt("VisitCount");
            this.TotBill = r.RDec("TotBill");
            this.TotColl = r.RDec("TotColl");
            this.AvgVisitServices = r.RDec("AvgVisitServices");
            this.Prospects = r.RInt("Prospects");
            this.Reactivations = r.RInt("Reactivations");
            this.Converted = r.RInt("Converted");
            this.NPConvRatio = r.RString("NPConvRatio");
            this.PVA = r.RString("PVA");
        }
    }

    /// <summary>
    /// PatientID is the one field that ReceiptHeaderReport, ReceiptLedgerReport,
    /// ReceiptFutureApptsReport and ReceiptSummaryReport all share, so rows from the four can be
    /// grouped per patient.
    /// </summary>
    public class ReceiptHeaderReport {
        public int PatientID { get; set; }
        public string PatientName { get; set; }
        public string PatientAddress { get; set; }
        public string PatientCityline { get; set; }
        public string AcctNo { get; set; }
    }

    /// <summary>
    /// Holds both ChargeID and PmtID, with SubTotal, Tax and Total as separate stored values; no
    /// relation among them, such as Units times UnitPrice, is enforced here.
    /// </summary>
    public class ReceiptLedgerReport {
        public int PatientID { get; set; }
        public int ChargeID { get; set; }
        public int PmtID { get; set; }
        public DateTime ChargeDate { get; set; }
        public string Description { get; set; }
        public string Code { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
    }

    public class ReceiptFutureApptsReport {
        public int PatientID { get; set; }
        /// <summary>
        /// StartDateTime is a string, not a DateTime, so sorting it or doing date math on it needs
        /// parsing first; text order matches time order only if the stored format allows it.
        /// </summary>
        public string StartDateTime { get; set; }
        public string VisitCode { get; set; }
    }

    /// <summary>
    /// Charges, payments, applied amounts and balances are independent stored decimals; nothing
    /// here derives Balance or TotBalance from the others.
    /// </summary>
    public class ReceiptSummaryReport {
        public int PatientID { get; set; }
        public decimal Charges { get; set; }
        public decimal Payments { get; set; }
        public decimal Applied { get; set; }
        public decimal PrevApplied { get; set; }
        public decimal Adj { get; set; }
        public decimal Balance { get; set; }
        public decimal TotBalance { get; set; }
        public decimal TotCredBalance { get; set; }
    }

    /// <summary>
    /// A minimal date, description and amount line with no patient key.
    /// </summary>
    public class ReceiptGeneric {
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Bundles the three lists a statement run works from. None of them is initialized, so each is
    /// null until assigned.
    /// </summary>
    public class StatementReportModel {
        public List<StatementReport> StatementReports { get; set; }
        public List<StatementPaymentReport> StatementPaymentReports { get; set; }
        public List<StatementPatientSelectionModel> StatementPatientSelectionModels { get; set; }
    }

    /// <summary>
    /// Count is a stored int, not a count taken from the other lists here.
    /// </summary>
    public class StatementPatientSelectionModel {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// One flat row per charge: mail-to, patient, insured, carrier and guarantor details sit beside
    /// a single InvoiceID and ChargeID line, so those details repeat on every charge row of a
    /// statement. Running totals (Tot*), per-line amounts and previous values (Prev*) are all
    /// stored separately.
    /// </summary>
    public class StatementReport {
        public int PatientID { get; set; }
        public string AcctNo { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MailToName { get; set; }
        public string MailToAddress1 { get; set; }
        public string MailToAddress2 { get; set; }
        public string MailToCityline { get; set; }
        public string PatientName { get; set; }
        public string PatientAddress1 { get; set; }
        public string PatientAddress2 { get; set; }
        public string PatientCityline { get; set; }
        public string PatientPhone { get; set; }
        public string InsuredName { get; set; }
        public string InsuredAddress1 { get; set; }
        public string InsuredAddress2 { get; set; }
        public string InsuredCityline { get; set; }
        public string PriInsName { get; set; }
        public string PriInsID { get; set; }
        public string PriCarrType { get; set; }
        public string SecInsName { get; set; }
        public string SecInsID { get; set; }
        public string SecCarrType { get; set; }
        public bool Collections { get; set; }
        public int GuarantorID { get; set; }
        public string GuarMailToName { get; set; }
        public string GuarMailToAddress1 { get; set; }
        public string GuarMailToAddress2 { get; set; }
        public string GuarMailToCityline { get; set; }
        /// <summary>
        /// InvoiceID and ChargeID are the only properties this class shares with
        /// StatementPaymentReport, so they are the fields available for matching payments to these
        /// rows.
        /// </summary>
        public int InvoiceID { get; set; }
        public int ChargeID { get; set; }
        public DateTime DOS { get; set; }
        public int Qty { get; set; }
        public decimal UnitAmount { get; set; }
        public string ChargeDesc { get; set; }
        public string CPTCode { get; set; }
        public int BillToID { get; set; }
        public int CaseTypeID { get; set; }
        public int FinCatID { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal AppPmt { get; set; }
        public decimal Balance { get; set; }
        public decimal OpenCredit { get; set; }
        public decimal TotInsAdj { get; set; }
        public decimal TotPatAdj { get; set; }
        public decimal TotPatPaid { get; set; }
        public decimal TotInsPaid { get; set; }
        public decimal TotDeductible { get; set; }
        public decimal InsAdj { get; set; }
        public decimal PatAdj { get; set; }
        public decimal InsPaid { get; set; }
        public decimal PatPaid { get; set; }
        public decimal Deductible { get; set; }
        public decimal CurrCharges { get; set; }
        public decimal PrevCharges { get; set; }
        public decimal PrevAppPmt { get; set; }
        public decimal PrevCredit { get; set; }
        public int Status { get; set; }
        public string PatBalanceDesc { get; set; }
        public decimal InsBalance { get; set; }
        public decimal PatBalance { get; set; }
        public decimal PatRefunds { get; set; }
        public DateTime LastPaymentDate { get; set; }
        public DateTime LastBillDate { get; set; }
        public string PmtSummary { get; set; }
        public decimal CurrentDue { get; set; }
        /// <summary>
        /// CurrentDue, Bal31to60, Bal61to90 and Over90 are separate stored amounts; their sum is
        /// not checked against Balance or PatBalance here.
        /// </summary>
        public decimal Bal31to60 { get; set; }
        public decimal Bal61to90 { get; set; }
        public decimal Over90 { get; set; }
        public int Tier { get; set; }
        public DateTime StatementDate { get; set; }
    }

    /// <summary>
    /// One payment line. SourceID, TypeID and PmtCode are kept as stored, with no lookup or
    /// validation in this class.
    /// </summary>
    public class StatementPaymentReport {
        public int InvoiceID { get; set; }
        public int ChargeID { get; set; }
        public DateTime PaymentDate { get; set; }
        public decimal Amount { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public string PmtCode { get; set; }
        public string Notes { get; set; }
        public string RefNo { get; set; }
    }

    /// <summary>
    /// Pairs a PatientID and display label with a date, a balance and free-text Type and Msg. The
    /// class has no logic, so whatever builds it decides what each Type means.
    /// </summary>
    public class StatementAudit {
        public int PatientID { get; set; }
        public string Type { get; set; }
        public string PatLabel { get; set; }
        public DateTime ChargeDate { get; set; }
        public decimal Balance { get; set; }
        public string Msg { get; set; }
    }
}
