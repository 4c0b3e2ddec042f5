/*
 * Models one appointment as ids, a date, integer start and end times, a status, a colour and
 * display strings. It can be built empty, from an id with a code and a doctor, from scheduling
 * values, or by copying an Appt, SchedAppt or WebAppointment. Appt and SchedAppt each have
 * constructors that read an Appointment back. Those constructors take their end time from
 * ApptDateTime plus Length minutes, so StartTime and EndTime feed those conversions directly.
 */
using System;

namespace CydeVo.Model
{
    public class Appointment
    {
        /// <summary>
        /// Sets all nine string properties to empty. Ids and times stay zero, and the dates stay
        /// DateTime.MinValue.
        /// </summary>
        public Appointment()
        {
            Note = "";
            VisitCode = "";
            VisitType = "";
            Doctor = "";
            ApptStatus = "";
            Room = "";
            PatientCaseIDs = "";
            Reason = "";
            ReasonUser = "";
        }

        /// <summary>
        /// Sets only the id, visit code and doctor and empties the other strings. PatientID, the
        /// times and the dates keep their defaults.
        /// </summary>
        public Appointment(int ID,
            string VisitCode,
            string Doctor)
        {
            this.ID = ID;
            Note = "";
            this.VisitCode = VisitCode;
            VisitType = "";
            this.Doctor = Doctor;
            ApptStatus = "";
            Room = "";
            PatientCaseIDs = "";
            Reason = "";
            ReasonUser = "";
        }

        /// <summary>
        /// Reads Appt's Color into IColor, Notes into Note, Status into ApptStatus and
        /// StartDateTime into ApptDateTime. Overridden, ReAppointID and the case and reason strings
        /// are reset rather than copied, so Appt.PatientCaseIDs does not carry over.
        /// </summary>
        public Appointment(Appt r)
        {
            ID = r.ID;
            PatientID = r.PatientID;
            FacilityID = r.FacilityID;
            VisitCodeID = r.VisitCodeID;
            DoctorID = r.DoctorID;
            ApptDate = r.ApptDate;
            StartTime = r.StartTime;
            EndTime = r.EndTime;
            ApptStatusID = r.ApptStatusID;
            IColor = r.Color;
            Note = r.Notes;
            VisitCode = r.VisitCode;
            VisitType = r.VisitType;
            Doctor = r.Doctor;
            ApptStatus = r.Status;
            ApptDateTime = r.StartDateTime;
            Noappt = r.Noappt;
            Room = r.Room;
            Overridden = false;
            ReAppointID = 0;
            PatientCaseIDs = "";
            Reason = "";
            ReasonUser = "";
            Spec = r.Spec;
        }

        /// <summary>
        /// Fills the scheduling fields and empties only VisitType, Note, ApptStatus and Room. ID
        /// stays 0, and VisitCode, Doctor, PatientCaseIDs, Reason and ReasonUser stay null.
        /// </summary>
        public Appointment(int PatientID,
            int VisitCodeID,
            int DoctorID,
            DateTime ApptDateTime,
            int StartTime,
            int EndTime)
        {
            this.PatientID = PatientID;
            this.VisitCodeID = VisitCodeID;
            this.DoctorID = DoctorID;
            this.ApptDateTime = ApptDateTime;
            this.StartTime = StartTime;
            this.EndTime = EndTime;
            VisitType = "";
            Note = "";
            ApptStatus = "";
            Room = "";
        }

        /// <summary>
        /// Same mapping as the Appt copy, except that Overridden comes from the source instead of
        /// being forced to false, and the status is read from SchedAppt.ApptStatus.
        /// </summary>
        public Appointment(SchedAppt r)
        {
            ID = r.ID;
            PatientID = r.PatientID;
            FacilityID = r.FacilityID;
            VisitCodeID = r.VisitCodeID;
            DoctorID = r.DoctorID;
            ApptDate = r.ApptDate;
            StartTime = r.StartTime;
            EndTime = r.EndTime;
            ApptStatusID = r.ApptStatusID;
            IColor = r.Color;
            Note = r.Notes;
            VisitCode = r.VisitCode;
            VisitType = r.VisitType;
            Doctor = r.Doctor;
            ApptStatus = r.ApptStatus;
            ApptDateTime = r.StartDateTime;
            Noappt = r.Noappt;
            Room = r.Room;
            Overridden = r.Overridden;
            ReAppointID = 0;
            PatientCaseIDs = "";
            Reason = "";
            ReasonUser = "";
            Spec = r.Spec;
        }

        /// <summary>
        /// Copies from WebAppointment. Unlike the other copy constructors, it leaves FacilityID at
        /// 0 and Overridden at its initial false.
        /// </summary>
        public Appointment(WebAppointment r)
        {
            ID = r.ID;
            PatientID = r.PatientID;
            VisitCodeID = r.VisitCodeID;
            DoctorID = r.DoctorID;
            ApptDate = r.ApptDate;
            StartTime = r.StartTime;
            EndTime = r.EndTime;
            ApptStatusID = r.ApptStatusID;
            IColor = r.IColor;
            Note = r.Notes;
            VisitCode = r.VisitCode;
            VisitType = r.VisitType;
            Doctor = r.Doctor;
            ApptStatus = r.ApptStatus;
            ApptDateTime = r.StartDateTime;
            Noappt = r.NoAppt;
            Room = r.Room;
            ReAppointID = 0;
            PatientCaseIDs = "";
            Reason = "";
            ReasonUser = "";
            Spec = r.Spec;
        }

        #region Properties

        public int ID { get; set; }

        public int PatientID { get; set; }

        public int FacilityID { get; set; }

        public int VisitCodeID { get; set; }

        public int DoctorID { get; set; }

        public DateTime ApptDate { get; set; }

        public int StartTime { get; set; }

        public int EndTime { get; set; }

        /// <summary>
        /// Derived, never stored: EndTime minus StartTime, so 540 and 585 give 45. Appt and
        /// SchedAppt add this as minutes to ApptDateTime, so it goes negative if EndTime is below
        /// StartTime.
        /// </summary>
        public int Length => EndTime - StartTime;

        public int ApptStatusID { get; set; }

        public int IColor { get; set; }

        public string Note { get; set; }

        public string VisitCode { get; set; }

        public string VisitType { get; set; }

        public string Doctor { get; set; }

        public string ApptStatus { get; set; }

        public DateTime ApptDateTime { get; set; }

        public bool Noappt { get; set; }

        public bool Spec { get; set; }

        public string Room { get; set; }

        public bool Overridden { get; set; } = false;

        public int ReAppointID { get; set; } = 0;

        public string PatientCaseIDs { get; set; }

        public string Reason { get; set; }

        public string ReasonUser { get; set; }

        /// <summary>
        /// No constructor sets ReasonDate or OverrideSync; they stay null and false until assigned.
        /// </summary>
        public DateTime? ReasonDate { get; set; }

        public bool OverrideSync { get; set; }

        #endregion
    }
}
