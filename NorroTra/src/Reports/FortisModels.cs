/*
 * Plain data holders for a Fortis batch listing: a batch carries its page count and page size as
 * strings plus a list of detail rows, and each detail row holds one card transaction's fields
 * together with the patient and carrier identifiers tied to it.
 */
using System;
using System.Collections.Generic;

namespace NorroTra.Modules.Reports
{
    public class FortisBatch
    {
        /// <summary>
        /// Detail starts as an empty list so rows can be added to a new batch at once; it can still
        /// be null if a caller assigns null later.
        /// </summary>
        public FortisBatch() { Detail = new List<FortisBatchDetail>(); }

        /// <summary>
        /// Both paging values are kept as text, so a caller needs its own parse step before doing
        /// arithmetic with them.
        /// </summary>
        public string TotalPages { get; set; }
        public string CurrentPageSize { get; set; }
        public List<FortisBatchDetail> Detail { get; set; }
    }

    public class FortisBatchDetail
    {
        public DateTime Time { get; set; }
        public string TransactionID { get; set; }
        public string FortisTranID { get; set; }
        public string BatchNumber { get; set; }
        public string FacilityCode { get; set; }
        public string User { get; set; }
        public string TransactionType { get; set; }
        public string CardBrand { get; set; }
        public string CardType { get; set; }
        public string AccountNumber { get; set; }
        public decimal Amount { get; set; }
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
        public string AVSResponse { get; set; }
        public string CVVResponse { get; set; }
        public string AccountHolderName { get; set; }
        public int PatientID { get; set; }
        public string ContactId { get; set; }
        public string ProductTransactionId { get; set; }
        public string Entity { get; set; }
        public int CarrierGroupID { get; set; }
        public int CarrierID { get; set; }
        public int CarrierRefID { get; set; }
        public bool DNP { get; set; }
    }

}
