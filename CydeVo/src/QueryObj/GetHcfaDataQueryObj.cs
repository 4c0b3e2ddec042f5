/*
 * Carries the claim ID list for HCFA data; it stays null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetHcfaDataQueryObj
    {
        public List<int> ClaimIDs { get; set; }
    }
}
