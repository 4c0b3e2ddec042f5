/*
 * Takes a carrier ID and a date range in which either end can be null.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetCarrierClaimsQueryObj
    {
        public int CarrierID { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
