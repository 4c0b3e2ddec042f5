/*
 * Carries the editable authorization fields without usage, status or active values. The
 * constructor empties each of its seven strings so none start null.
 */
using System;

namespace CydeVo.Model
{

    public class PatientAuthRaw
    {
        public PatientAuthRaw()
        {
            User = "";
            SpokeTo = "";
            AuthNo = "";
            DaysOrEpisodes = "";
            ReferringMDName = "";
            ReferringMDNum = "";
            Notes = "";
        }

        public int ID { get; set; }

        public int PatientCaseID { get; set; }

        public int PatientInsID { get; set; }

        public System.DateTime EntryDate { get; set; }

        public string User { get; set; }

        public DateTime? AuthDate { get; set; }

        public string SpokeTo { get; set; }

        public string AuthNo { get; set; }

        public bool DC { get; set; }

        public bool PT { get; set; }

        public string DaysOrEpisodes { get; set; }

        public int Units { get; set; }

        /// <summary>
        /// The dates are nullable, so an authorization may have no start or expiry set.
        /// </summary>
        public DateTime? StartDate { get; set; }

        public DateTime? ExpDate { get; set; }

        public string ReferringMDName { get; set; }

        public string ReferringMDNum { get; set; }

        public string Notes { get; set; }
    }
}
