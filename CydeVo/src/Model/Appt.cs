/*
 * Flattens an appointment and its patient into one row holding names, phones, display subjects,
 * flags and counts. One constructor copies a SchedAppt by reflection. Another joins an Appointment
 * with a Patient and computes the end time and subject text. SchedAppt and Appointment each have
 * constructors that read an Appt back into their own fields.
 */
using System;
using System.Linq;
using System.Reflection;

namespace CydeVo.Model
{
    public class Appt
    {
        public Appt()
        {
        }

        /// <summary>
        /// Works in two passes. First, every settable string property is set to empty. Then every
        /// SchedAppt property whose name matches an Appt property is copied over it, null strings
        /// included. Matching is by name only, and each source property is compared with every
        /// target property.
        /// </summary>
        public Appt(SchedAppt r)
        {
            foreach (var property in GetType().GetProperties().Where(x => x.SetMethod != null))
                if (property.PropertyType.Name == "String")
                    property.SetValue(this, "");

            foreach (PropertyInfo property1 in r.GetType().GetProperties())
                foreach (PropertyInfo property2 in GetType().GetProperties())
                    if (property2.Name == property1.Name)
                        property2.SetValue(this, property1.GetValue(r));

            // SchedAppt.ID is copied by the name match, then replaced here by AppointID. Status
            // has no same-named source property, so it is taken from ApptStatus.
            ID = r.AppointID;
            Status = r.ApptStatus;
        }

        /// <summary>
        /// Reads p's fields without checks, so p must be non-null. ID and AppointID both take r.ID.
        /// </summary>
        public Appt(Appointment r,
            Patient p)
        {
            ID = r.ID;
            AppointID = r.ID;
            PatientID = r.PatientID;
            VisitCodeID = r.VisitCodeID;
            DoctorID = r.DoctorID;
            ApptStatusID = r.ApptStatusID;
            AcctNo = p.AcctNo;
            VisitCode = r.VisitCode;
            VisitType = r.VisitType;
            Doctor = r.Doctor;
            ApptDate = r.ApptDate;
            StartDateTime = r.ApptDateTime;
            // With ApptDateTime at 09:00, StartTime 540 and EndTime 570, Length is 30, so
            // EndDateTime is 09:30.
            EndDateTime = r.ApptDateTime.AddMinutes(r.Length);
            Status = r.ApptStatus;
            Notes = r.Note;
            Color = r.IColor;
            Image_index = 0;
            Noappt = r.Noappt;
            StartTime = r.StartTime;
            EndTime = r.EndTime;
            LastName = p.LastName;
            FirstName = p.FirstName;
            Name = p.Name;
            HomePhone = p.HomePhone;
            WorkPhone = p.WorkPhone;
            CellPhone = p.CellPhone;
            NickName = p.NickName;
            NameWithNN = p.NameWithNN;
            Memo = p.Memo;
            Subject = $"{r.VisitCode}: {p.LastName}, {p.FirstName}";
            // The nickname is appended in parentheses only when its length is above zero. Code V,
            // names L and F and nickname N give "V: L, F (N)"; an empty nickname gives "V: L, F".
            // NickName must be non-null here.
            SubjectWithNN =
                $"{r.VisitCode}: {(p.NickName.Length > 0 ? $"{p.LastName}, {p.FirstName} ({p.NickName})" : $"{p.LastName}, {p.FirstName}")}";
            FacilityID = r.FacilityID;
            Room = r.Room;
            Spec = r.Spec;
            HexColor = "";
            PatientCaseIDs = r.PatientCaseIDs;
        }

        #region Properties

        public int ID { get; set; }

        public int AppointID { get; set; }

        public int PatientID { get; set; }

        public int VisitCodeID { get; set; }

        public int DoctorID { get; set; }

        public int ApptStatusID { get; set; }

        public string AcctNo { get; set; }

        public string VisitCode { get; set; }

        public string VisitType { get; set; }

        public string Doctor { get; set; }

        public DateTime ApptDate { get; set; }

        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }

        public string Status { get; set; }
        public string Notes { get; set; }

        public int Color { get; set; }

        public int Image_index { get; set; }

        public bool Noappt { get; set; }

        public int StartTime { get; set; }

        public int EndTime { get; set; }

        /// <summary>
        /// Has no setter. The reflection copy never writes it, because SchedAppt has no property of
        /// that name.
        /// </summary>
        public int Length => EndTime - StartTime;

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string Name { get; set; }

        public string HomePhone { get; set; }

        public string WorkPhone { get; set; }

        public string CellPhone { get; set; }

        public string NickName { get; set; }

        public string NameWithNN { get; set; }

        public string Memo { get; set; }

        /// <summary>
        /// NsNote, PopNote, SchedPopup and CommsAlert are set by neither constructor, since
        /// SchedAppt has no properties with those names.
        /// </summary>
        public bool NsNote { get; set; }

        public bool PopNote { get; set; }

        public int SchedPopup { get; set; }

        public string Subject { get; set; }

        public string SubjectWithNN { get; set; }

        public int FacilityID { get; set; }

        public bool CommsAlert { get; set; }

        public int FutureAppts { get; set; }

        public bool IsBirthday { get; set; }

        public string Room { get; set; }

        /// <summary>
        /// ChargeTotal, ServiceCount and ProductCount are also set by neither constructor and stay
        /// zero until assigned.
        /// </summary>
        public decimal ChargeTotal { get; set; }

        public int ServiceCount { get; set; }

        public int ProductCount { get; set; }

        public bool NP { get; set; }

        public bool RE { get; set; }

        public bool Guest { get; set; }

        public bool NPH { get; set; }

        public bool NPHcomplete { get; set; }

        public bool IntakeForm { get; set; }

        public bool Spec { get; set; }

        public bool HasHistory { get; set; }

        public string HexColor { get; set; }

        public string PatientCaseIDs { get; set; }

        public bool Web { get; set; }

        public string GHLAppointmentId { get; set; }

        public DateTimeOffset RoundTripTime { get; set; } 

        #endregion
    }
}
