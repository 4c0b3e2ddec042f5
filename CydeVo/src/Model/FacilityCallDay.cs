/*
 * Two call-day settings for a facility and contact category. FacilityCallDay places the event and
 * the call by the EventDOW and CallDOW integers, with OneWeek and DoNotRoll flags.
 * FacilityCallDayEx holds concrete EventDate and CallDate values instead. Both carry a
 * communication option, a script and MinTime and MaxTime as strings, and both constructors empty
 * every string.
 */
namespace CydeVo.Model
{
    using System;
    public class FacilityCallDay
    {
        public FacilityCallDay()
        {
            Category = "";
            CommOption = "";
            MinTime = "";
            MaxTime = "";
            Script = "";
        }
        public int FacilityID { get; set; }
        public int ContactCategoryID { get; set; }
        public string Category { get; set; }
        public int CommOptionID { get; set; }
        public string CommOption { get; set; }
        public int EventDOW { get; set; }
        public int CallDOW { get; set; }
        public bool OneWeek { get; set; }
        public bool DoNotRoll { get; set; }
        public string MinTime { get; set; }
        public string MaxTime { get; set; }
        public int ScriptID { get; set; }
        public string Script { get; set; }
    }
    /// <summary>
    /// Has no OneWeek or DoNotRoll flags, and dates replace the DOW integers. Nothing here converts
    /// one type into the other.
    /// </summary>
    public class FacilityCallDayEx
    {
        public FacilityCallDayEx()
        {
            Category = "";
            CommOption = "";
            MinTime = "";
            MaxTime = "";
            Script = "";
        }
        public int FacilityID { get; set; }
        public int ContactCategoryID { get; set; }
        public string Category { get; set; }
        public int CommOptionID { get; set; }
        public string CommOption { get; set; }
        public DateTime EventDate { get; set; }
        public DateTime CallDate { get; set; }
        public string MinTime { get; set; }
        public string MaxTime { get; set; }
        public int ScriptID { get; set; }
        public string Script { get; set; }
    }
}
