/*
 * Holds a user and a list of claim IDs, which is null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class RollbackClaimsQueryObj
    {
        public string User { get; set; }
        public List<int> ClaimIds { get; set; }
    }
}
