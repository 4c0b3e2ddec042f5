/*
 * Event data that passes one office-hours entry to handlers; the constructor stores it as given,
 * with no null check.
 */
using CydeVo.Model;
using OfficeHour = CydeVo.Model.OfficeHoursTime;
using System;

namespace NorroTra
{
    /// <summary>
    /// Wraps one OfficeHour entry.
    /// </summary>
    public class OfficeHoursEventArgs : EventArgs
    {
        public OfficeHoursEventArgs(OfficeHour value)
        {
            Value = value;
        }

        /// <summary>
        /// The setter is public, so any code holding these args can replace the entry after
        /// construction.
        /// </summary>
        public OfficeHour Value { get; set; }
    }
}
