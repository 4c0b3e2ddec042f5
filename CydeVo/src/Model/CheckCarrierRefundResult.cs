/*
 * Data row linking a check and its date to a carrier, a charge, an Amount and a Total; nothing
 * here computes Total.
 */
using System;

namespace CydeVo.Model
{
    public class CheckCarrierRefundResult
    {
        public int CheckID { get; set; }
        public DateTime CheckDate { get; set; }
        public int CarrierID { get; set; }
        public int ChargeID { get; set; }
        public decimal Amount { get; set; }
        public decimal Total { get; set; }

        public CheckCarrierRefundResult()
        {
        }
    }
}
