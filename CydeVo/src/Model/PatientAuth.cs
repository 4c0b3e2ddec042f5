/*
 * Holds one authorization for a patient case and insurance record. It records who was spoken to,
 * the number, service flags, units granted and used, a date window and referral details. Compared
 * with PatientAuthRaw it adds Used, Active, Status, Description and CombineDcPt.
 */
using System;

namespace CydeVo.Model
{

    public class PatientAuth
    {
        public PatientAuth()
        {
            User = "";
            SpokeTo = "";
            AuthNo = "";
            // Defaults to "E", whereas PatientAuthRaw starts this field empty.
            DaysOrEpisodes = "E";
            ReferringMDName = "";
            ReferringMDNum = "";
            Notes = "";
            Status = "";
            Description = "";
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

        public DateTime? StartDate { get; set; }

        public DateTime? ExpDate { get; set; }

        public int Used { get; set; }

        public string ReferringMDName { get; set; }

        public string ReferringMDNum { get; set; }

        public string Notes { get; set; }

        public bool Active { get; set; }

        public string Status { get; set; }

        public string Description { get; set; }

        public bool CombineDcPt { get; set; }
    }
}
