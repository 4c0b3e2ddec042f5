/*
 * One charge line: date, doctor, item, CPT code, units and total.
 */
using System;

namespace CydeVo.Model
{
    public class ChargeDetail
    {
        public DateTime ChargeDate { get; set; }
        public string Doctor { get; set; }
        public string Item { get; set; }
        public string CptCode { get; set; }
        public int Units { get; set; }
        public decimal Total { get; set; }
    }
}
