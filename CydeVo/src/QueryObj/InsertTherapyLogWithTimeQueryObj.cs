/*
 * Ties an entry to a patient case and an appointment. VisitDate is a string, StartTime and EndTime
 * are nullable, and an IsUtc flag travels with them.
 */
using System;

namespace CydeVo.QueryObj
{
    public class InsertTherapyLogWithTimeQueryObj
    {
        public int PatientCaseID { get; set; }
        public string VisitDate { get; set; }
        public int AppointID { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public bool IsUtc { get; set; }
    }
}
