/*
 * Holds one payment record with its payer and payee details, money totals, processing flags and a
 * list of ErnClaim entries. The constructor sets every string property to "" and creates an empty
 * Claims list, so a new instance can be read or appended to without null checks. Nothing here ties
 * TotalBilled or TotalPaid to the claims the record holds.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class ErnCheck
    {
        public ErnCheck()
        {
            FileName = "";
            PayerName = "";
            PayerAddress = "";
            PayerAddress2 = "";
            PayerCity = "";
            PayerState = "";
            PayerZip = "";
            PayerID = "";
            PayeeTaxID = "";
            PayeeNPI = "";
            RefNo = "";
            PaymentMethod = "";
            IgnoreReason = "";
            PayerContactName = "";
            PayerPhone = "";
            Claims = new List<ErnClaim>();
        }

        public int ERNFileID { get; set; }
        /// <summary>
        /// EntryDate is not nullable, so an unset value reads as DateTime.MinValue rather than
        /// null. TransferDate below is nullable instead.
        /// </summary>
        public DateTime EntryDate { get; set; }
        public string FileName { get; set; }
        public int ID { get; set; }
        public string PayerName { get; set; }
        public string PayerAddress { get; set; }
        public string PayerAddress2 { get; set; }
        public string PayerCity { get; set; }
        public string PayerState { get; set; }
        public string PayerZip { get; set; }
        public string PayerID { get; set; }
        public string PayeeTaxID { get; set; }
        public string PayeeNPI { get; set; }
        public DateTime? TransferDate { get; set; }
        public string RefNo { get; set; }
        public string PaymentMethod { get; set; }
        /// <summary>
        /// Stored on its own: no code here sums the Billed or Paid values of Claims into these
        /// totals.
        /// </summary>
        public decimal TotalBilled { get; set; }
        public decimal TotalPaid { get; set; }
        public int CheckID { get; set; }
        public bool Processed { get; set; }
        public bool Ignored { get; set; }
        public string IgnoreReason { get; set; }
        public int CarrierGroupID { get; set; }
        public string PayerContactName { get; set; }
        public string PayerPhone { get; set; }
        public int Index { get; set; }
        public List<ErnClaim> Claims { get; set; }
    }
}
