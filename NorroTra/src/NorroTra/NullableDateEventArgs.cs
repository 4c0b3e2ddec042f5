/*
 * Event data carrying one optional date, which may be null.
 */
using System;

namespace NorroTra
{
    public class NullableDateEventArgs : EventArgs
    {
        public NullableDateEventArgs(DateTime? value)
        {
            Value = value;
        }

        public DateTime? Value { get; set; }
    }
}
