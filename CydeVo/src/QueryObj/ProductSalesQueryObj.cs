/*
 * Carries year, month, a Current DateTime, an alliance ID, and consultants and locations as single
 * strings, which are null when unset.
 */
using System;

namespace CydeVo.QueryObj
{
    public class ProductSalesQueryObj
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public DateTime Current { get; set; }
        public int AllianceID { get; set; }
        public string Consultants { get; set; }
        public string Locations { get; set; }
    }
}
