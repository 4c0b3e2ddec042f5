/*
 * Carries a patient ID with nullable from and to dates, null when unset.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetPaymentsLedgerQueryObj
    {
        public int PatientID { get; set; }
        public DateTime? PaymentDateFrom { get; set; }
        public DateTime? PaymentDateTo { get; set; }
    }
}
