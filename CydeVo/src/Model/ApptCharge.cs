/*
 * Totals one patient's charges for a DOS value: a decimal total plus product and service counts.
 */
using System;

namespace CydeVo.Model
{
    public class ApptCharge
    {
        public int PatientID { get; set; }

        public DateTime DOS { get; set; }

        public decimal Total { get; set; }

        public int ProductCount { get; set; }

        public int ServiceCount { get; set; }
    }
}
