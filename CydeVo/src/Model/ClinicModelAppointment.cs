/*
 * Data shapes for an appointment list report: one row per appointment, plus count rows per visit
 * code and per status code, gathered in AppointmentListReportModel. All are auto-properties with
 * no logic, and the model's three lists start null.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class AppointmentListReport {
        public DateTime ApptDate { get; set; }
        /// <summary>
        /// StartTime and EndTime are strings here but ints in DailyScheduleReport, so values moving
        /// between the two need conversion.
        /// </summary>
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string AcctNo { get; set; }
        public string VisitCode { get; set; }
        public string PhysCode { get; set; }
        public string ApptText { get; set; }
        public bool NoShow { get; set; }
        public string StatusCode { get; set; }
        public string PatientName { get; set; }
        public string Memo { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public int PatientID { get; set; }

        public int AppointID { get; set; }

        public string CellPhone { get; set; }

        public string Note { get; set; }
    }

    public class AppointmentListVisitReport {
        public string VisitCode { get; set; }
        /// <summary>
        /// Count and PatCount are two separate stored counts; nothing here keeps PatCount at or
        /// below Count.
        /// </summary>
        public int Count { get; set; }
        public int PatCount { get; set; }
    }

    public class AppointmentListStatusReport {
        public string StatusCode { get; set; }
        public int Count { get; set; }
        public int PatCount { get; set; }
    }

    public class AppointmentListReportModel {
        public List<AppointmentListReport> Appointments { get; set; }
        public List<AppointmentListVisitReport> AppointmentVisits { get; set; }
        public List<AppointmentListStatusReport> AppointmentStatus {get; set;}
    }
}
