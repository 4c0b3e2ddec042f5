/*
 * Event data with a location ID, a setting code and a value string.
 */
using System;

namespace NorroTra
{
    public class SettingEventArgs : EventArgs
    {
        /// <summary>
        /// This makes Code and Value empty rather than null and leaves LocationID at 0.
        /// </summary>
        public SettingEventArgs()
        {
            Code = "";
            Value = "";
        }

        public SettingEventArgs(int locationId, string code, string value)
        {
            LocationID = locationId;
            Code = code;
            Value = value;
        }

        public int LocationID { get; set; }

        public string Code { get; set; }

        public string Value { get; set; }
    }
}
