using System;

namespace CydeVo.Model
{
    /// <summary>
    /// One week's sign-in and online request counts, for all locations, one consultant or one
    /// location. Ordinal numbers the weeks of the range; Week is the week's label. The counts are
    /// read by property name, so their names are the stat column codes.
    /// </summary>
    public class WeeklyStatCorp
    {
        public int Year { get; set; }
        public int Ordinal { get; set; }
        public string Week { get; set; } = "";
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string Consultant { get; set; } = "";
        public string Location { get; set; } = "";
        public int Locations { get; set; }
        public int SI { get; set; }
        public int SINP { get; set; }
        public int NE { get; set; }
        public int FA { get; set; }
        public int Requests { get; set; }
        public int NpRequests { get; set; }
        public int NpSched { get; set; }
        public int ExRequests { get; set; }
        public int ExSched { get; set; }
        public int Leads { get; set; }
    }
}
