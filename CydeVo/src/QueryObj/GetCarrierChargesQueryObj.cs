/*
 * Holds a carrier ID, a carrier group ID and a nullable date range, plus a separate All flag.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetCarrierChargesQueryObj
    {
        public int CarrierID { get; set; }
        public int CarrierGroupID { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public bool All { get; set; }
    }
}
