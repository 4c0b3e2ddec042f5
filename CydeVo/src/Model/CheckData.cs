/*
 * Groups three result lists; the constructor creates none of them, so each stays null until
 * assigned.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class CheckData
    {
        public List<CheckDetailSummary> Summary { get; set; }
        public List<CheckDetailMore> CheckDetails { get; set; }
        public List<ChargePayment> ChargePayments { get; set; }

        public CheckData()
        {
        }
    }
}
