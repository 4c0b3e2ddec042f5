/*
 * Carries patient and method IDs with a non-nullable date range; unset dates read
 * DateTime.MinValue.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetPaymentsLedgerByMethodQueryObj
    {
        public int PatientID { get; set; }
        public int PmtMethodID { get; set; }
        public DateTime PaymentDateFrom { get; set; }
        public DateTime PaymentDateTo { get; set; }
    }
}
