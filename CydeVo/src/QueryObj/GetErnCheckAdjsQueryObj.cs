/*
 * Wraps a list of ErnCheck IDs, null until a caller assigns it.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetErnCheckAdjsQueryObj
    {
        public List<int> ErnCheckIDs { get; set; }
    }
}
