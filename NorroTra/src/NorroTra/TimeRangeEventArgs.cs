/*
 * Event data for an optional start and end time; either may be null, and the parameterless form
 * leaves both null.
 */
using System;

namespace NorroTra
{
    public class TimeRangeEventArgs : EventArgs
    {
        public TimeRangeEventArgs()
        {
        }

        public TimeRangeEventArgs(DateTime? start_time, DateTime? end_time)
        {
            StartTime = start_time;
            EndTime = end_time;
        }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }
    }
}
