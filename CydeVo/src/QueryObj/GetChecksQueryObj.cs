/*
 * Wraps a list of group check IDs, null until a caller assigns it.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetChecksQueryObj
    {
        public List<int> GroupCheckIDs { get; set; }
    }
}
