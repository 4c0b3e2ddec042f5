/*
 * Pairs a user with a list of AppliedPmtRaw entries, null until set.
 */
using System.Collections.Generic;
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class InsertPmtChargeListQueryObj
    {
        public string User { get; set; }
        public List<AppliedPmtRaw> App { get; set; }
    }
}
