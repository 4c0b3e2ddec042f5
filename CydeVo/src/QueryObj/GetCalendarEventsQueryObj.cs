/*
 * Names a calendar user and a date range, and either end of the range may be null.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetCalendarEventsQueryObj
    {
        public string User { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
