using System;

namespace CydeVo.Model
{
    /// <summary>
    /// One open range of the online scheduling hours: a weekly range by DayOfWeek (1 to 7) and
    /// Index, or a special range on one Date. Times are "HH:mm" text; an empty StartTime on a
    /// special date means closed that day.
    /// </summary>
    public class OfficeHoursTime
    {
        public OfficeHoursTime()
        {
        }

        public OfficeHoursTime(int DayOfWeek, string StartTime, string EndTime)
        {
            this.DayOfWeek = DayOfWeek;
            this.StartTime = StartTime;
            this.EndTime = EndTime;
        }

        public OfficeHoursTime(DateTime Date, string StartTime, string EndTime)
        {
            this.Date = Date;
            this.StartTime = StartTime;
            this.EndTime = EndTime;
        }

        public int DayOfWeek { get; set; }
        public int Index { get; set; }
        public DateTime? Date { get; set; }
        public string StartTime { get; set; } = "";
        public string EndTime { get; set; } = "";
    }
}
