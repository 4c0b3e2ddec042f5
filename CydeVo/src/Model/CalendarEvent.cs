/*
 * Plain data for one calendar entry: subject, start and end times, description, all-day and
 * visibility flags, and the doctor and visit code it links to.
 */
using System;

namespace CydeVo.Model
{
    public class CalendarEvent
    {
        /// <summary>
        /// Only these three strings start as ""; StartDateTime and EndDateTime stay at
        /// DateTime.MinValue until set.
        /// </summary>
        public CalendarEvent()
        {
            User = "";
            Subject = "";
            Description = "";
        }
        public int CalendarID { get; set; }
        public string User { get; set; }
        public DateTime? EntryDate { get; set; }
        public string Subject { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public string Description { get; set; }
        public bool AllDayEvent { get; set; }
        public bool Allow { get; set; }
        public int DoctorID { get; set; }
        public int VisitCodeID { get; set; }
        public bool IsPublic { get; set; }
        public bool Online { get; set; }
    }
}
