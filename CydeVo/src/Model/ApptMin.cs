/*
 * Minimal appointment key: visit code, doctor, date, start time and a case-id string that defaults
 * to empty.
 */
using System;

namespace CydeVo.Model
{
    public class ApptMin
    {
        public int VisitCodeID { get; set; }

        public int DoctorID { get; set; }

        public string PatientCaseIds { get; set; } = "";

        public DateTime ApptDate { get; set; }

        public int StartTime { get; set; }
    }
}
