/*
 * Carries the claim ID list for Hcfa0212 report data.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetHcfa0212ReportDataQueryObj
    {
        public List<int> ClaimIDs { get; set; }
    }
}
