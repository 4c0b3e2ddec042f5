using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// A location's hours for online scheduling: the weekly office hours and the special hours of
    /// single dates. LastUpdate is UTC and null until the hours are first saved.
    /// </summary>
    public class SociHours
    {
        public SociHours()
        {
            OfficeHours = new List<OfficeHoursTime>();
            SpecialHours = new List<OfficeHoursTime>();
        }

        public SociHours(List<OfficeHoursTime> OfficeHours, List<OfficeHoursTime> SpecialHours)
        {
            this.OfficeHours = OfficeHours;
            this.SpecialHours = SpecialHours;
        }

        public List<OfficeHoursTime> OfficeHours { get; set; }
        public List<OfficeHoursTime> SpecialHours { get; set; }
        public DateTime? LastUpdate { get; set; }
    }
}
