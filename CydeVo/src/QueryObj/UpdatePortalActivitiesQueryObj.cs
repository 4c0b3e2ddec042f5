/*
 * Pairs a PortalID with a list of CodeAndValue entries.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UpdatePortalActivitiesQueryObj
    {
        public int PortalID { get; set; }
        public List<CodeAndValue> List { get; set; }
    }
}
