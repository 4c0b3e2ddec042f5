/*
 * Wraps a List of CodeAndValue items, which is null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UpdateStmtSettingsQueryObj
    {
        public List<CodeAndValue> List { get; set; }
    }
}
