using System;

namespace CydeVo.Model
{
    /// <summary>
    /// One row per refund, carrying the patient details and the void fields; VoidDate stays null
    /// until the refund is voided.
    /// </summary>
    public class RefundVoid
    {
        public int RefundID {get; set; }               // unique ID - this is the requested voided refund ID
        public int PatientID {get; set;}             // account patient ID
        public string LastName {get; set;}              // patient last name 
        public string FirstName {get; set;}             // patient first name 
        public string AcctNo {get; set;}                // patient account number
        public string PatLabel { get; set; }             // patient label
        public DateTime EntryDate {get; set;}             // entry date
        public string User {get; set;}                  // logged in user who recorded the payment
        public decimal Amount {get; set;}                // amount of refund
        public string Reason {get; set;}                // refund reason
        public string TransactionID {get; set;}         // transaction id - credit card transactions
        public int PmtID {get; set;}                 // payment table ID of the parent reference payment id
        public DateTime RefundDate {get; set;}            // refund date
        /// <summary>
        /// Nullable, unlike VoidedRefund.VoidDate, so a refund that was never voided can be shown
        /// with its void fields empty.
        /// </summary>
        public DateTime? VoidDate {get; set;}             // void date
        public string VoidReason {get; set;}            // void reason
        public string VoidUser {get; set;}              // username who voided this refund
    }
}
