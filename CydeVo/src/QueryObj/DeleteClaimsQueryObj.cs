/*
 * Wraps a list of claim IDs, which is null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class DeleteClaimsQueryObj
    {
        public List<int> ClaimIds { get; set; }
    }
}
