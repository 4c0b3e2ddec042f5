/*
 * The same carrier and CPT amounts as CarrierCptCode, but without an ID, with PmtPerc held as a
 * string, and with a nullable last paid date.
 */
using System;

namespace CydeVo.Model
{
    public class CarrierCptCodeForCarePlan
    {
        public int CarrierID { get; set; }
        public string CPTCode { get; set; }
        public decimal Allowed { get; set; }
        public decimal Amount { get; set; }
        public decimal Adjust { get; set; }
        public string PmtPerc { get; set; }
        public DateTime? LastPaidDate { get; set; }
    }
}
