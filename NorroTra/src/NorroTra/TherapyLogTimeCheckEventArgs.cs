/*
 * Event data with no constructor: total and active time counts plus the Performed and TimeOk
 * flags.
 */
using System;

namespace NorroTra
{
    public class TherapyLogTimeCheckEventArgs : EventArgs
    {
        public int TotalTime { get; set; }

        public int ActiveTime { get; set; }

        public bool Performed { get; set; }

        public bool TimeOk { get; set; }
    }
}
