/*
 * Appointment row with ids, date, integer times, status, colour, note and display strings, plus
 * Overridden, ReAppointID and Exclude. It has no constructor, so its strings start null.
 */
using System;

namespace CydeVo.Model
{
    public class ApptLess
    {
        #region Properties

        public int ID { get; set; }

        public int PatientID { get; set; }

        public int FacilityID { get; set; }

        public DateTime ApptDate { get; set; }

        public int StartTime { get; set; }

        public int EndTime { get; set; }

        public int ApptStatusID { get; set; }

        public int IColor { get; set; }

        public string Note { get; set; }

        public int VisitCodeID { get; set; }

        public string VisitCode { get; set; }

        public string VisitType { get; set; }

        public int DoctorID { get; set; }

        public string Doctor { get; set; }

        public string ApptStatus { get; set; }

        /// <summary>
        /// Nullable, unlike Appointment.ApptDateTime, so readers must allow for a missing value.
        /// </summary>
        public DateTime? ApptDateTime { get; set; }

        public bool Noappt { get; set; }

        public string Room { get; set; }

        public bool Overridden { get; set; } = false;

        public int ReAppointID { get; set; } = 0;

        public bool Exclude { get; set; } = false;

        #endregion
    }
}
