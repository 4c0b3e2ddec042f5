using System;

namespace CydeVo.Model
{
    /// <summary>
    /// A charge waiting to be billed. The billing screen groups these by entity, bill type, EDI
    /// setup, bill-to, invoice, claim and carrier, and turns every public property into a column.
    /// </summary>
    public class BulkBillingCharge
    {
        public int ChargeID { get; set; }
        public int PatientID { get; set; }
        public string AcctNo { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public int CaseTypeID { get; set; }
        public string CaseDesc { get; set; }
        public DateTime ChargeDate { get; set; }
        public string CPTCode { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public decimal Total { get; set; }
        public decimal Balance { get; set; }
        public int EntityID { get; set; }
        public int BillTypeID { get; set; }
        public int EDISetupID { get; set; }
        public int BillToID { get; set; }
        public int InvoiceID { get; set; }
        public int ClmID { get; set; }
        public int CarrierID { get; set; }
        public int PatientCaseID { get; set; }
        public int StatusID { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
        public string DiagPointer { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal SubTotal { get; set; }
    }
}
