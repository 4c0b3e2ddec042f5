/*
 * Combines an AllianceID, a list of IDs that starts null, int Month and Year values, a nullable
 * date range, and Category, Item and Description text.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetProductSummaryQueryObj
    {
        public int AllianceID { get; set; }
        public List<int> IDs { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public string Category { get; set; }
        public string Item { get; set; }
        public string Description { get; set; }
    }
}
