/*
 * Pairs an AutoStatCalcID with a list of AutoStatCalcValue models; the list is null until
 * assigned.
 */
using CydeVo.Model;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class InsertAutoStatCalcValuesQueryObj
    {
        public int AutoStatCalcID { get; set; }
        public List<AutoStatCalcValue> Values { get; set; }
    }
}
