/*
 * Wraps a list of ErnCheck IDs, which is null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetErnClaimsQueryObj
    {
        public List<int> ErnCheckIDs { get; set; }
    }
}
