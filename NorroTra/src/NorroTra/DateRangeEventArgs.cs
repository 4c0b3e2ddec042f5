/*
 * Event data for an optional date range; either end may be null, and the parameterless constructor
 * leaves both null.
 */
using System;

namespace NorroTra
{
    public class DateRangeEventArgs : EventArgs
    {
        public DateRangeEventArgs()
        {
        }

        public DateRangeEventArgs(DateTime? from, DateTime? to)
        {
            DateFrom = from;
            DateTo = to;
        }

        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }
    }
}
