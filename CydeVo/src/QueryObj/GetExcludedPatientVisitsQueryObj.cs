/*
 * Holds only a date range, and either of its two ends may be null.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetExcludedPatientVisitsQueryObj
    {
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
