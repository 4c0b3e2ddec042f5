/*
 * A charge date and doctor with only units and total; it is ChargeDetail without the item or CPT
 * code.
 */
using System;

namespace CydeVo.Model
{
    public class ChargeSummary
    {
        public DateTime ChargeDate { get; set; }
        public string Doctor { get; set; }
        public int Units { get; set; }
        public decimal Total { get; set; }
    }
}
