/*
 * Carries a stat date, alliance and facility IDs, and consultants and locations strings.
 */
using System;

namespace CydeVo.QueryObj
{
    public class QuickStatsQueryObj
    {
        /// <summary>
        /// Sets both strings to empty so unset filters read as "" rather than null.
        /// </summary>
        public QuickStatsQueryObj()
        {
            Consultants = "";
            Locations = "";
        }
        public DateTime StatDate { get; set; }
        public int AllianceID { get; set; }
        public int FacilityID { get; set; }
        public string Consultants { get; set; }
        public string Locations { get; set; }
    }
}
