/*
 * Two queue bags, each with a facility ID, a stat date and a username; only the first also names a
 * StatSetID.
 */
using System;

namespace CydeVo.QueryObj
{
    public class QueueRunStatSetQueryObj
    {
        public int FacilityID { get; set; }
        public int StatSetID { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date is DateTime.MinValue.
        /// </summary>
        public DateTime StatDate { get; set; }
        public string Username { get; set; }
    }

    public class QueueRunProvStatSetQueryObj
    {
        public int FacilityID { get; set; }
        public DateTime StatDate { get; set; }
        public string Username { get; set; }
    }
}
