/*
 * Wraps a list of ErnCheck IDs, the same shape as GetErnClaimsQueryObj.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetErnTranAdjsQueryObj
    {
        public List<int> ErnCheckIDs { get; set; }
    }
}
