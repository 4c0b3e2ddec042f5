/*
 * Holds only a DateFrom and a DateTo, and both are nullable.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetOutstandingChargesByDateQueryObj
    {
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
