/*
 * Holds editable check fields (date, number, carrier, notes, payment and adjustment method IDs,
 * Amount) plus the check ID and the user.
 */
using System;

namespace CydeVo.QueryObj
{
    public class UpdateCheckQueryObj
    {
        public int CheckID { get; set; }
        public string User { get; set; }
        public DateTime CheckDate { get; set; }
        public string CheckNo { get; set; }
        public int CarrierID { get; set; }
        public string Notes { get; set; }
        public int PmtMethodID { get; set; }
        public int AdjMethodID { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Typed as int, so an unset value reads as 0 rather than null.
        /// </summary>
        public int GroupCheckID { get; set; }
    }
}
