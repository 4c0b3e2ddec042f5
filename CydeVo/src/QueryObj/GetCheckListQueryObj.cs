/*
 * Wraps a list of IDs, which stays null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetCheckListQueryObj
    {
        public List<int> IDs { get; set; }
    }
}
