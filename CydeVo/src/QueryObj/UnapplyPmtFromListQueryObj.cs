/*
 * Carries one PmtID, a list of ChargeIDs, a user and a reason.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UnapplyPmtFromListQueryObj
    {
        public int PmtID { get; set; }
        public List<int> ChargeIDs { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
