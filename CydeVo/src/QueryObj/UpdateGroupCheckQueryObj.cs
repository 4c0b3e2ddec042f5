/*
 * Holds editable group check fields (date, number, carrier group, notes, payment and adjustment
 * method IDs, Amount) plus the group check ID and the user.
 */
using System;

namespace CydeVo.QueryObj
{
    public class UpdateGroupCheckQueryObj
    {
        public int GroupCheckID { get; set; }
        public string User { get; set; }
        public DateTime CheckDate { get; set; }
        public string CheckNo { get; set; }
        public int CarrierGroupID { get; set; }
        public string Notes { get; set; }
        public int PmtMethodID { get; set; }
        public int AdjMethodID { get; set; }
        public decimal Amount { get; set; }
    }
}
