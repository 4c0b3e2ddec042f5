/*
 * Holds the same claim keys and user as CreateClaimQueryObj, plus a ChgIds list of charge IDs.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class CreateClaimForChargesQueryObj
    {
        public int InvoiceID { get; set; }
        public int ClmID { get; set; }
        public int BillToID { get; set; }
        public int BillTypeID { get; set; }
        public int BillMasterID { get; set; }
        public string User { get; set; }
        /// <summary>
        /// Starts as null, so a caller must assign a list before anything enumerates it.
        /// </summary>
        public List<int> ChgIds { get; set; }
    }
}
