/*
 * Carries one calendar entry as event data: id, subject, start and end times, all-day flag,
 * description and public flag. The single constructor fills every property, and handlers may still
 * change any of them afterward.
 */
using System;

namespace ZendeTor {
    public class CalendarEventArgs : EventArgs {
        public CalendarEventArgs(int id, string subject, DateTime startDateTime, DateTime endDateTime, bool allDayEvent, string description, bool isPublic) {
            this.ID = id;
            this.Subject = subject;
            this.StartDateTime = startDateTime;
            this.EndDateTime = endDateTime;
            this.AllDayEvent = allDayEvent;
            this.Description = description;
            this.IsPublic = isPublic;
        }

        public int ID { get; set; }
        public string Subject { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public bool AllDayEvent { get; set; }
        public string Description { get; set; }
        public bool IsPublic { get; set; }
    }
}
