using System;

namespace CydeVo.Model
{
    /// <summary>
    /// Snapshot of a payment after it was voided; Amount splits into Applied and Credit, which are
    /// stored as they are and are not checked against it here.
    /// </summary>
    public class VoidedPayment
    {
        public int PmtID {get; set;}                 // unique id
        /// <summary>
        /// Shared key between the adjustment and payment tables, so it must stay in step with both.
        /// </summary>
        public int CheckID {get; set;}                 // unique id (allows for linking of adj and pmt tbls)
        public int PatientID {get; set;}             // account patient ID
        public string PatLabel { get; set; }             // patient's label
        public DateTime EntryDate {get; set;}             // date/time record was inserted
        public DateTime PaymentDate {get; set;}           // payment date/time
        public int PmtMethodID {get; set;}           // payment method ID
        public string PmtCode {get; set;}               // pay method code
        public string PmtDesc {get; set;}               // pay method description
        public int SourceID {get; set;}                // source ID
        public int TypeID {get; set;}                  // payment type - enum
        public decimal Amount {get; set;}                // line item amount
        public decimal Applied {get; set;}               // amount of payment applied to charges
        public decimal Credit {get; set;}                // amount of payment credited to account
        public string RefNo {get; set;}                 // reference number - check no for check payments
        public string Notes {get; set;}                 // notes
        /// <summary>
        /// Non-nullable, so only voided payments belong in this type.
        /// </summary>
        public DateTime VoidDate {get; set;}             // date the payment was voided
        public string VoidReason {get; set;}            // void reason
        public string VoidUser {get; set;}              // employee who voided this payment
    }
}
