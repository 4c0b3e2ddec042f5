/*
 * Holds one claim of a payment: patient, billed and paid amounts, identifiers, service dates,
 * payer contact details and an ignore flag. Unlike ErnCheck it has no constructor, so its strings
 * start as null and callers must check them before use.
 */
using System;

namespace CydeVo.Model
{
    public class ErnClaim
    {
        public int PatientID { get; set; }
        public int ClaimID { get; set; }
        public int CarrierID { get; set; }
        /// <summary>
        /// DOS and the DOSStart/DOSEnd range below are separate nullable values. Nothing here fills
        /// one from the other.
        /// </summary>
        public DateTime? DOS { get; set; }
        public decimal Billed { get; set; }
        public decimal Paid { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string AcctNo { get; set; }
        public int ID { get; set; }
        public int ERNCheckID { get; set; }
        public string ClaimControlNo { get; set; }
        public int ClaimStatusCodeID { get; set; }
        public string ClaimStatus { get; set; }
        public int ClaimFilingIndicatorID { get; set; }
        public string PatientIDNo { get; set; }
        public string InsuredIDNo { get; set; }
        public string RenderingIDNo { get; set; }
        public DateTime? DOSStart { get; set; }
        public DateTime? DOSEnd { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public string PayerContactName { get; set; }
        public string PayerPhone { get; set; }
        public string PayerFax { get; set; }
        public string PayerEmail { get; set; }
        public bool Ignored { get; set; }
        public string IgnoreReason { get; set; }
        public bool HasCharges { get; set; }
    }
}
