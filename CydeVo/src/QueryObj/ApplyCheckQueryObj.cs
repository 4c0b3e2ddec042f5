/*
 * Holds a check ID, a user and a list of charge IDs; ChargeIds starts as null.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class ApplyCheckQueryObj
    {
        public int CheckID { get; set; }
        public string User { get; set; }
        public List<int> ChargeIds { get; set; }
    }
}
