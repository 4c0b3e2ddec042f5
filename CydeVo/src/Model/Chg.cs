/*
 * A charge row for a patient's account: case and financial category, dates, and pricing split into
 * subtotal, tax and total. It also carries the paid, adjusted and written-off amounts, the
 * balance, billing state and the primary and secondary carrier IDs.
 */
using System;

namespace CydeVo.Model
{
    public class Chg
    {
        public Chg() { }

        /// <summary>
        /// The code goes into Item, not into CPTCode. Every other field keeps its default, so the
        /// other strings are null and ChargeDate is DateTime.MinValue.
        /// </summary>
        public Chg(string code, string description, decimal total)
        {
            Item = code;
            ChargeDesc = description;
            Total = total;
        }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int CaseTypeID { get; set; }
        public string CaseType { get; set; }
        public int FinCatID { get; set; }
        public string FinCat { get; set; }
        public bool IsDefault { get; set; }
        public DateTime ChargeDate { get; set; }
        public DateTime EntryDate { get; set; }
        public int ChargeID { get; set; }
        public int InvoiceID { get; set; }
        public int FacilityID { get; set; }
        public int Rank { get; set; }
        public int ItemID { get; set; }
        public string CPTCode { get; set; }
        public string ChargeDesc { get; set; }
        public int ItemTypeID { get; set; }
        public string Item { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal ExpPrice { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public decimal Expected { get; set; }
        public decimal Paid { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        /// <summary>
        /// Stored as assigned; this class does not derive it from Total, Paid, Adj and WriteOff.
        /// </summary>
        public decimal Balance { get; set; }
        /// <summary>
        /// Typed as an int rather than a bool, so it is not limited to two values.
        /// </summary>
        public int Closed { get; set; }
        public int BillToID { get; set; }
        public int StatusID { get; set; }
        public bool Hold { get; set; }
        /// <summary>
        /// Uses the numbering of the CarrierType constants: NoInsurance = 0, Primary = 1, Secondary
        /// = 2.
        /// </summary>
        public int RespParty { get; set; }
        public int RespCarrierID { get; set; }
        public int FeeSchedID { get; set; }
        /// <summary>
        /// Both bill dates are nullable, unlike ChargeDate and EntryDate, so an absent date reads
        /// as null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? LastBillDate { get; set; }
        public DateTime? LastStmtBillDate { get; set; }
        public int PatientFinCatID { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public int BillTypeID { get; set; }
        public int PriCarrID { get; set; }
        public int SecCarrID { get; set; }
        public int CarrierTypeID { get; set; }
        public bool Forwarded { get; set; }
        public bool AutoForward { get; set; }
        public int TreatProvID { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
    }
}
