/*
 * Inputs for a carrier refund: user, date, check ID, decimal amount, reason, and payment and
 * adjustment method IDs.
 */
using System;

namespace CydeVo.QueryObj
{
    public class CreateCarrierRefundQueryObj
    {
        public string User { get; set; }
        public DateTime Date { get; set; }
        public int CheckID { get; set; }
        public decimal Amount { get; set; }
        public string Reason { get; set; }
        public int PmtMethodID { get; set; }
        public int AdjMethodID { get; set; }
    }
}
