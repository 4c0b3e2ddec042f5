/*
 * Carries a check's ID, carrier, Total and Paid amounts, and its charge IDs, each paired with a
 * flag.
 */
using System.Collections.Generic;

namespace CydeVo
{
    public class CheckCreated
    {
        public int CheckID { get; set; }
        public int CarrierID { get; set; }
        public string Carrier { get; set; }
        public decimal Total { get; set; }
        public decimal Paid { get; set; }
        /// <summary>
        /// The constructor does not set this list, so it stays null until assigned.
        /// </summary>
        public List<IdAndBool> ChargeIds { get; set; }

        public CheckCreated() { }
    }
}
