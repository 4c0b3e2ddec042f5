/*
 * Has the same shape as the charge detail query: one facility, non-nullable DateFrom and DateTo,
 * and ExcFromStats.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetChargeSummaryQueryObj
    {
        public int FacilityID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool ExcFromStats { get; set; }
    }
}
