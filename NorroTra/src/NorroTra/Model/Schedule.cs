/*
 * Holds one appointment row for a schedule view. It can be built by copying same-named properties
 * from any object, with name cleanup afterwards, or from an appointment and its patient data, and
 * Clone copies it.
 */
using CydeVo.Model;
using ZendeTor;
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace NorroTra.Model
{
    public class Schedule : ICloneable
    {
        public Schedule() { }
        public Schedule(TextInfo textInfo, object obj)
        {
            var props = obj.GetType().GetProperties();
            foreach (var p in props)
            {
                // Source properties Time and SysTime are renamed to CheckinTime and
                // SysCheckinTime. All other names match exactly, and unmatched ones are skipped.
                if (p.Name == "Time")
                {
                    GetType().GetProperty("CheckinTime").SetValue(this, p.GetValue(obj));
                }
                else if (p.Name == "SysTime")
                {
                    GetType().GetProperty("SysCheckinTime").SetValue(this, p.GetValue(obj));
                }
                else if (GetType().GetProperties().Where(a => a.Name == p.Name).Any())
                {
                    GetType().GetProperty(p.Name).SetValue(this, p.GetValue(obj));
                }
            }
            // Name cleanup runs after the copy so it works on the copied values, and quote
            // characters are stripped from the nickname.
            LastName = Formatting.TitleCase(textInfo, LastName);
            FirstName = Formatting.TitleCase(textInfo, FirstName);
            NickName = Formatting.TitleCase(textInfo, NickName).Replace("\"", "");
            // Example: FirstName A, NickName B, LastName C gives "A (B) C"; with an empty NickName
            // the result is "A C".
            NameWithNN = FirstName + (NickName.Length > 0 ? " (" + NickName + ")" : "") + " " + LastName;
        }
        /// <summary>
        /// Only the eight listed fields are set. NameWithNN is taken from p.Name as given, and
        /// CheckinTime and every other field keep their defaults.
        /// </summary>
        public Schedule(Appt a, IPatientData p)
        {
            AppointID = a.ID;
            PatientID = a.PatientID;
            NameWithNN = p.Name;
            FirstName = p.FirstName;
            LastName = p.LastName;
            VisitCode = a.VisitCode;
            Doctor = a.Doctor;
            StartDateTime = a.StartDateTime;
        }
        public int AppointID { get; set; }
        public int PatientID { get; set; }
        public int VisitCodeID { get; set; }
        public int ApptStatusID { get; set; }
        public string AcctNo { get; set; }
        public string VisitCode { get; set; }
        public string Doctor { get; set; }
        public int DoctorId { get; set; }
        public DateTime ApptDate { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public DateTime? CheckinTime { get; set; }
        public DateTime? SysCheckinTime { get; set; }
        public string Status { get; set; }
        public string Notes { get; set; }
        public int Color { get; set; }
        public int image_index { get; set; }
        public bool noappt { get; set; }
        public int StartTime { get; set; }
        public int EndTime { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Name { get; set; }
        public string HomePhone { get; set; }
        public string WorkPhone { get; set; }
        public string CellPhone { get; set; }
        public string NickName { get; set; }
        public string NameWithNN { get; set; }
        public string Memo { get; set; }
        public bool nsNote { get; set; }
        public bool popNote { get; set; }
        public string Subject { get; set; }
        public string SubjectWithNN { get; set; }
        public int FacilityID { get; set; }
        public int CommsAlert { get; set; }
        public int FutureAppts { get; set; }
        public bool IsBirthday { get; set; }
        /// <summary>
        /// MemberwiseClone is shallow, but every property is a value type or a string, so the copy
        /// shares nothing that can be changed through the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
