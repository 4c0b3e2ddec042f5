/*
 * Carries charge IDs, one log description and the user for a charge log.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class InsertChargeLogQueryObj
    {
        public List<int> ChargeIDs { get; set; }
        public string LogDesc { get; set; }
        public string User { get; set; }
    }
}
