/*
 * Selects a patient by ID and a date range with nullable ends.
 */
using System;

namespace CydeVo.QueryObj
{
    public class LedgerQueryObj
    {
        public int PatientID { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
