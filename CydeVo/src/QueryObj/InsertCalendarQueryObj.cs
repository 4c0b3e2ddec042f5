/*
 * Describes a calendar entry for a user, with its Subject, Description, start and end times, and
 * the AllDayEvent and IsPublic flags. Both times are plain DateTime and cannot be null.
 */
using System;

namespace CydeVo.QueryObj
{
    public class InsertCalendarQueryObj
    {
        public string User { get; set; }
        public string Subject { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public string Description { get; set; }
        public bool AllDayEvent { get; set; }
        public bool IsPublic { get; set; }
    }
}
