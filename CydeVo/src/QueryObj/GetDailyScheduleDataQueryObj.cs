/*
 * Two parameter holders for daily schedule queries. One carries a date range plus a GroupBy
 * string. The other carries the same date range alone, for notes.
 */
using System;

namespace CydeVo.QueryObj
{    
    public class GetDailyScheduleQueryObj
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string GroupBy { get; set; }
    }

    public class GetDailyScheduleNotesQueryObj
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        
    }
}
