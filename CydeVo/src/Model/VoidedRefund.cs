using System;

namespace CydeVo.Model
{
    /// <summary>
    /// Same refund data as RefundVoid without the names or transaction ID; VoidDate is never null,
    /// so use this type only for refunds that have already been voided.
    /// </summary>
    public class VoidedRefund
    {
        public int RefundID {get; set; }               // unique ID - this is the requested voided refund ID
        public int PmtID {get; set;}                 // payment table ID of the parent reference payment id
        public int PatientID {get; set;}             // account patient ID
        public string PatLabel { get; set; }             // patient label
        public decimal Amount {get; set;}                // amount of refund
        public string Reason {get; set;}                // refund reason
        public DateTime RefundDate {get; set;}            // refund date
        public DateTime EntryDate {get; set;}             // entry date
        /// <summary>
        /// Non-nullable: a missing value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime VoidDate {get; set;}             // void date
        public string VoidReason {get; set;}            // void reason
        public string VoidUser {get; set;}              // username who voided this refund
    }
}
