/*
 * Takes a carrier group ID rather than a carrier ID, with a nullable date range.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetGroupChecksQueryObj
    {
        public int CarrierGroupID { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
