/*
 * Wraps a list of claim IDs that is null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetNYWCsForClaimsQueryObj
    {
        public List<int> ClaimIDs { get; set; }
    }
}
