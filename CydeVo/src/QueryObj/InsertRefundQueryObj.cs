/*
 * Carries a PmtID, user, decimal amount, reason and a non-nullable refund date.
 */
using System;

namespace CydeVo.QueryObj
{
    public class InsertRefundQueryObj
    {
        public int PmtID { get; set; }
        public string User { get; set; }
        public decimal Amount { get; set; }
        public string Reason { get; set; }
        public DateTime RefundDate { get; set; }
    }
}
