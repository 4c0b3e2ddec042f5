/*
 * Carries everything one statement line needs in a single flat record: patient, guarantor, insured
 * and insurer details, one charge, account totals, payment and adjustment sums, balances and
 * statement settings. StatementDataModel collects these records and sums their PatBalance into its
 * TotalDue.
 */
namespace CydeVo.Model
{
    using System;

    public class StatementData
    {
        /// <summary>
        /// Only StmtMsg starts as an empty string. Every other string property starts null, numbers
        /// start at zero and nullable dates start at null.
        /// </summary>
        public StatementData()
        {
            StmtMsg = "";
        }

        //Patient
        public int PatientID { get; set; }
        public string AcctNo { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Email { get; set; }

        //Guarantor
        public string MailToName { get; set; }
        /// <summary>
        /// The MailTo fields form one address block. The GuarMailTo fields further down form a
        /// second, separate block, so both can be filled on the same record.
        /// </summary>
        public string MailToAddress1 { get; set; }
        public string MailToAddress2 { get; set; }
        public string MailToCityline { get; set; }

        //Patient
        public string PatientName { get; set; }
        public string PatientAddress1 { get; set; }
        public string PatientAddress2 { get; set; }
        public string PatientCityline { get; set; }
        public string PatientPhone { get; set; }

        //Insured
        public string InsuredName { get; set; }
        public string InsuredAddress1 { get; set; }
        public string InsuredAddress2 { get; set; }
        public string InsuredCityline { get; set; }

        //Ins
        public string PriInsName { get; set; }
        public string PriInsID { get; set; }
        public string PriCarrType { get; set; }

        //Ins
        public string SecInsName { get; set; }
        public string SecInsID { get; set; }
        public string SecCarrType { get; set; }

        //Pti
        public bool Collections { get; set; }
        public int GuarantorID { get; set; }

        //Guarantor
        public string GuarMailToName { get; set; }
        public string GuarMailToAddress1 { get; set; }
        public string GuarMailToAddress2 { get; set; }
        public string GuarMailToCityline { get; set; }

        //Charge
        public int InvoiceID { get; set; }
        public int ChargeID { get; set; }
        public DateTime ChargeDate { get; set; }
        public int Units { get; set; }
        public decimal UnitAmount { get; set; }
        public string ChargeDesc { get; set; }
        public string CPTCode { get; set; }
        /// <summary>
        /// BillToID, CaseTypeID and FinCatID are plain ints. FinCatID here and DefFinCatID below
        /// are separate properties.
        /// </summary>
        public int BillToID { get; set; }
        public int CaseTypeID { get; set; }
        public int FinCatID { get; set; }

        //AccountSummary
        public decimal Total { get; set; }
        public decimal AppPmt { get; set; }
        public decimal Balance { get; set; }
        public decimal OpenCredit { get; set; }
        public decimal AvailCredit { get; set; }
        //Payment and adjustments
        public decimal TotInsAdj { get; set; }
        /// <summary>
        /// Each Tot-prefixed sum has an unprefixed twin in the next group. They are separate
        /// properties, and nothing here links their values.
        /// </summary>
        public decimal TotPatAdj { get; set; }
        public decimal TotInsPaid { get; set; }
        public decimal TotPatPaid { get; set; }
        public decimal TotDeductible { get; set; }
        //Pmts.Adjustments since last Statement
        public decimal InsAdj { get; set; }
        public decimal PatAdj { get; set; }
        public decimal InsPaid { get; set; }
        public decimal PatPaid { get; set; }
        public decimal Deductible { get; set; }
        //New balance calc
        public decimal CurrCharges { get; set; }
        /// <summary>
        /// CurrCharges, CurrBalance and the Prev figures are stored side by side; this type
        /// computes no balance from them.
        /// </summary>
        public decimal CurrBalance { get; set; }
        public decimal PrevCharges { get; set; }
        public decimal PrevBalance { get; set; }
        public decimal PrevAppPmt { get; set; }
        public decimal PrevCredit { get; set; }
        //AccountBalance
        public int Status { get; set; }
        public string PatBalanceDesc { get; set; }
        public decimal InsBalance { get; set; }
        /// <summary>
        /// PatBalance is the value StatementDataModel.TotalDue adds up across records, so changing
        /// its meaning changes that total.
        /// </summary>
        public decimal PatBalance { get; set; }
        public decimal TotalBalance { get; set; }

        //PatientStat
        public decimal PatRefunds { get; set; }
        public DateTime? LastPaymentDate { get; set; }
        public DateTime? LastBillDate { get; set; }
        public string PmtSummary { get; set; }
        public decimal CurrentDue { get; set; }
        /// <summary>
        /// The bucketed amounts CurrentDue, Bal31to60, Bal61to90 and Over90 are stored as supplied;
        /// nothing here fills them or checks them against the balances.
        /// </summary>
        public decimal Bal31to60 { get; set; }
        public decimal Bal61to90 { get; set; }
        public decimal Over90 { get; set; }
        public int Tier { get; set; }

        //FinCat
        public int DefFinCatID { get; set; }

        //Stmt
        public DateTime? StatementDate { get; set; }
        public int RespParty { get; set; }
        public string StmtMsg { get; set; }
        public string StmtNotes { get; set; }

        //future appointments
        public string FutureAppts { get; set; }

        /// <summary>
        /// LastStmtDate, LastBillDate and StatementDate are three separate nullable dates; nothing
        /// here keeps them in step.
        /// </summary>
        public DateTime? LastStmtDate { get; set; }
        public bool AutoPay { get; set; }
        /// <summary>
        /// PaperStmt, EStmt and PPM share their names with flags on StatementSummaryPatient.
        /// </summary>
        public bool PaperStmt { get; set; }
        public bool EStmt { get; set; }
        public bool PPM { get; set; }
    }
}
