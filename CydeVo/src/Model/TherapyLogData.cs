/*
 * Data shapes for a therapy log entry, its individual timed segments and a record of hidden logs.
 * TherapyLogData holds both nullable timestamps and preformatted time strings, plus modality,
 * exercise and time lists. Nothing in these classes derives one field from another.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class TherapyLogData
    {
        public int TherapyLogID { get; set; }
        public int TpID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientID { get; set; } = 0;
        public int AppointID { get; set; } = 0;
        public DateTime? SignInTime { get; set; } = null;
        public DateTime VisitDate { get; set; }
        /// <summary>
        /// StartTimeStamp and StartTime, like EndTimeStamp and EndTime, are stored independently;
        /// whoever fills one must fill the other to keep them in agreement.
        /// </summary>
        public DateTime? StartTimeStamp { get; set; } = null;
        public string StartTime { get; set; }
        public DateTime? EndTimeStamp { get; set; } = null;
        public string EndTime { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public string Room { get; set; }
        public bool Paused { get; set; } = false;
        public DateTime? PauseTime { get; set; } = null;
        public int PortalID { get; set; } = 0;
        public bool NewProblem { get; set; } = false;
        public int VisitID { get; set; } = 0;
        public string CaseType { get; set; }
        public string Case { get; set; }
        public int ExTime { get; set; } = 0;
        public bool GroupEx { get; set; } = false;
        public string ExNotes { get; set; }
        public bool Signed { get; set; } = false;
        public DateTime? DateSigned { get; set; } = null;
        public string SignText { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// TotalTime and TotalMinutes are separate counters with no conversion between them here.
        /// </summary>
        public int TotalTime { get; set; } = 0;
        public int TotalMinutes { get; set; } = 0;
        public DateTime? LastStartTime { get; set; } = null;
        public string SelectedKey { get; set; }
        public int Goals { get; set; } = 0;
        /// <summary>
        /// ModalityList and ExerciseList have no initializer and TimeList is explicitly null, so
        /// all three start null and must be allocated before items are added.
        /// </summary>
        public List<VisitModality> ModalityList { get; set;}
        public List<VisitRx> ExerciseList { get; set; }
        public List<TherapyLogTime> TimeList { get; set; } = null;
    }

    public class TherapyLogTime
    {
        public int ID { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? StopTime { get; set; }
        /// <summary>
        /// Total is not computed from StartTime and StopTime; it stays 0 until set.
        /// </summary>
        public int Total { get; set; } = 0;
    }

    public class TherapyLogHidden
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public DateTime? VisitDate { get; set; }
        public int PatientCaseID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string AcctNo { get; set; }
        public string Case { get; set; }
    }
}
