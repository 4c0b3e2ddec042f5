/*
 * Selects one facility over a date range whose ends are plain DateTime, so neither can be null,
 * plus ExcFromStats.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetChargeDetailQueryObj
    {
        public int FacilityID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool ExcFromStats { get; set; }
    }
}
