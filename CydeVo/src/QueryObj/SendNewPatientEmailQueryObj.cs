/*
 * Groups three IDs, an email, an appointment string, an InsInfo flag, a FacilityForm list and
 * HistoryType.
 */
using System.Collections.Generic;
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class SendNewPatientEmailQueryObj
    {
        public int UserID { get; set; }
        public int FacilityID { get; set; }
        public int PatientID { get; set; }
        /// <summary>
        /// Email, ApptDateTime and HistoryType start as empty strings, not null; Forms stays null
        /// until set.
        /// </summary>
        public string Email { get; set; } = "";
        public string ApptDateTime { get; set; } = "";
        public bool InsInfo { get; set; }
        public List<FacilityForm> Forms { get; set; }
        public string HistoryType { get; set; } = "";
    }

}
