/*
 * Groups patient, payment and write-off method IDs with a user, decimal amount, reason, refund
 * date and a list of RefundChargeApp entries.
 */
using System;
using System.Collections.Generic;
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class CreateRefundQueryObj
    {
        public int PatientID { get; set; }
        public int WriteOffMethodID { get; set; }
        public int PmtID { get; set; }
        public string User { get; set; }
        public decimal Amount { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Non-nullable, so an unset RefundDate reads DateTime.MinValue.
        /// </summary>
        public DateTime RefundDate { get; set; }
        /// <summary>
        /// Null until a list is assigned.
        /// </summary>
        public List<RefundChargeApp> Charges { get; set; }
    }
}
