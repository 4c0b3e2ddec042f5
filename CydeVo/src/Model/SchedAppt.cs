/*
 * Display-ready appointment row joining appointment fields with patient names, phones, subject
 * text, a location and flags. It is built from an Appt plus a location, or from an Appointment
 * with an optional Patient plus a location. In both cases ID and AppointID get the same value,
 * Note and Notes share one source, and IColor and Color share one source. Appt's reflection
 * constructor copies a SchedAppt back by property name, so renaming a property here changes what
 * that copy fills.
 */
using System;

namespace CydeVo.Model
{
    public class SchedAppt
    {
        public SchedAppt()
        {
        }

        /// <summary>
        /// Both ids come from r.AppointID, not r.ID. VisitType, NP, RE, Guest, NPH, NPHcomplete,
        /// IntakeForm, FutureAppts, HasHistory, Web and the other later properties are not copied
        /// and keep their defaults.
        /// </summary>
        public SchedAppt(Appt r,
            string location)
        {
            AppointID = r.AppointID;
            ID = r.AppointID;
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
            Doctor = r.Doctor;
            ApptStatus = r.Status;
            ApptDateTime = r.StartDateTime;
            Noappt = r.Noappt;
            Room = r.Room;
            Overridden = false;
            StartDateTime = r.StartDateTime;
            EndDateTime = r.EndDateTime;
            SubjectWithNN = r.SubjectWithNN;
            FirstName = r.FirstName;
            LastName = r.LastName;
            NickName = r.NickName;
            Notes = r.Notes;
            Color = r.Color;
            IsBirthday = r.IsBirthday;
            CellPhone = r.CellPhone;
            HomePhone = r.HomePhone;
            WorkPhone = r.WorkPhone;
            Spec = r.Spec;
            Location = location;
        }

        /// <summary>
        /// p may be null. LastName, FirstName, NickName and VisitType are never set by this
        /// constructor and stay null.
        /// </summary>
        public SchedAppt(Appointment r,
            Patient p,
            string location)
        {
            AppointID = r.ID;
            ID = r.ID;
            PatientID = r.PatientID;
            FacilityID = r.FacilityID;
            VisitCodeID = r.VisitCodeID;
            DoctorID = r.DoctorID;
            ApptDate = r.ApptDate;
            StartTime = r.StartTime;
            EndTime = r.EndTime;
            ApptStatusID = r.ApptStatusID;
            IColor = r.IColor;
            Note = r.Note;
            VisitCode = r.VisitCode;
            Doctor = r.Doctor;
            ApptStatus = r.ApptStatus;
            ApptDateTime = r.ApptDateTime;
            Noappt = r.Noappt;
            Room = r.Room;
            Overridden = false;
            StartDateTime = r.ApptDateTime;
            // With ApptDateTime at 14:00, StartTime 840 and EndTime 900, Length is 60, so
            // EndDateTime is 15:00.
            EndDateTime = r.ApptDateTime.AddMinutes(r.Length);
            Notes = r.Note;
            Color = r.IColor;

            if (p == null)
            {
                // Without a patient the subject is only the visit code and ": ", as in "V: ", and
                // IsBirthday stays false.
                SubjectWithNN = r.VisitCode + ": ";
                CellPhone = "";
                HomePhone = "";
                WorkPhone = "";
            }
            else
            {
                // Unlike Appt, the subject comes from r.GetSubjectWithNN(p) rather than being
                // built inline.
                SubjectWithNN = r.GetSubjectWithNN(p);
                // Compares only month and day against the local clock, ignoring year and time. A
                // DOB with no value gives false, and a 29 February DOB matches only on that date
                // in leap years.
                IsBirthday = p.DOB.HasValue && p.DOB.Value.Month == DateTime.Now.Month &&
                    p.DOB.Value.Day == DateTime.Now.Day;
                CellPhone = p.CellPhone;
                HomePhone = p.HomePhone;
                WorkPhone = p.WorkPhone;
            }

            Spec = r.Spec;
            Location = location;
        }

        #region Properties

        public int AppointID { get; set; }

        public int ID { get; set; }

        public int PatientID { get; set; }

        public int FacilityID { get; set; }

        public int VisitCodeID { get; set; }

        public int DoctorID { get; set; }

        public DateTime ApptDate { get; set; }

        public int StartTime { get; set; }

        public int EndTime { get; set; }

        public int ApptStatusID { get; set; }

        public int IColor { get; set; }

        public string Note { get; set; }

        public string VisitCode { get; set; }

        public string VisitType { get; set; }

        public string Doctor { get; set; }

        public string ApptStatus { get; set; }

        public DateTime ApptDateTime { get; set; }

        public bool Noappt { get; set; }

        public string Room { get; set; }

        public bool Overridden { get; set; }

        public string Location { get; set; }

        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }

        public string SubjectWithNN { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string NickName { get; set; }

        public string Notes { get; set; }

        public int Color { get; set; }

        public bool IsBirthday { get; set; }

        public string CellPhone { get; set; }

        public string HomePhone { get; set; }

        public string WorkPhone { get; set; }

        public bool NPH { get; set; }

        public bool NPHcomplete { get; set; }

        public bool IntakeForm { get; set; }

        public bool Spec { get; set; }

        public bool NP { get; set; }

        public bool RE { get; set; }

        public bool Guest { get; set; }

        public int? FutureAppts { get; set; }

        public bool HasHistory { get; set; }

        public DateTime EntryDate { get; set; }

        /// <summary>
        /// Starts explicitly null, and neither constructor sets it.
        /// </summary>
        public DateTime? CheckinTime { get; set; } = null;

        public bool Web { get; set; }

        public string GHLAppointmentId { get; set; }

        public DateTimeOffset RoundTripTime { get; set; }
        #endregion
    }
}
