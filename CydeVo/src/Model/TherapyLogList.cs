/*
 * Flat row describing one therapy log in a list, combining appointment, patient, provider and case
 * details with timing, pause, signature and completion state. It adds UTC companions to the start,
 * end and last-start timestamps; each pair is set independently, and nothing here converts between
 * them.
 */
using System;
namespace CydeVo.Model {
    public class TherapyLogList {
        public string Display { get; set; }
        public int AppointID { get; set; } = 0;
        public int PatientID { get; set; } = 0;
        public int PatientCaseID { get; set; } = 0;
        /// <summary>
        /// EhrPatientCaseID is a separate id from PatientCaseID; both default to 0 and neither is
        /// derived from the other.
        /// </summary>
        public int EhrPatientCaseID { get; set;} = 0;
        public int TherapyLogID { get; set; } = 0;
        public int TpID { get; set; } = 0;
        public DateTime VisitDate { get; set; }
        /// <summary>
        /// ApptTime is a nullable DateTime here, whereas PatientVisit carries it as a string.
        /// </summary>
        public DateTime? ApptTime { get; set; }
        public DateTime? SignedIn { get; set; }
        public DateTime? StartTimeStamp { get; set; } = null;
        public DateTime? StartTimeStampUtc { get; set; } = null;
        public string StartTime { get; set; }
        public DateTime? EndTimeStamp { get; set; } = null;
        public DateTime? EndTimeStampUtc { get; set; } = null;
        public string EndTime { get; set; }
        public bool Paused { get; set; } = false;
        public DateTime? PauseTime { get; set; } = null;
        public string VisitCode { get; set; }
        public string VisitType { get; set; }
        public int ProviderID { get; set; } = 0;
        public string Provider { get; set; }
        public string Status { get; set; }
        public string AcctNo { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NickName { get; set; }
        public string Name { get; set; }
        public bool NewProblem { get; set; } = false;
        public string CaseType { get; set; }
        public string Case { get; set; }
        public int ExTime { get; set; } = 0;
        public bool GroupEx { get; set; } = false;
        public string ExNotes { get; set; }
        public bool Signed { get; set; } = false;
        public DateTime? DateSigned { get; set; } = null;
        public string SignText { get; set; }
        public string Notes { get; set; }
        public DateTime? LastStartTime { get; set; } = null;
        public DateTime? LastStartTimeUtc { get; set; } = null;
        public int TotalTime { get; set; } = 0;
        /// <summary>
        /// Running is a stored flag, not worked out from LastStartTime, Paused or EndTimeStamp.
        /// </summary>
        public bool Running { get; set; } = false;
        /// <summary>
        /// Wellness is an int here while PatientVisit.Wellness is a bool, so moving the value
        /// between the two needs an explicit conversion.
        /// </summary>
        public int Wellness { get; set; }
        public bool DcComplete { get; set; } = false;
        public int VisitID { get; set; } = 0;
        public int PortalID { get; set; } = 0;
        public bool HistoryUpdate { get; set; } = false;
        public int ExamID { get; set; } = 0;
        public string Room { get; set; }
        public int PopupNote { get; set; } = 0;
    }
}
