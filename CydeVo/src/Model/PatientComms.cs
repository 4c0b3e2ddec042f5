/*
 * Holds a patient's communication consent record and a narrower set of appointment-reminder
 * preferences. PatientCommsAuth repeats the patient's identity and contact fields next to
 * per-channel flags for appointment reminders and other communications. ApptReminderPref keeps
 * contact values, with a Can* flag beside each channel choice.
 */
using System;

namespace CydeVo.Model
{
    public class PatientCommsAuth
    {
        public PatientCommsAuth()
        {   // initial values used when creating new
            // Reflection blanks every public string property so that none reads as null; DOB and
            // AuthDate are non-nullable and stay DateTime.MinValue until set.
            foreach (System.Reflection.PropertyInfo pi in GetType().GetProperties())
            { if (pi.PropertyType.Name == "String") { pi.SetValue(this, ""); } }
        }

        public bool CommsActive { get; set; }
        public int PatientID { get; set; }
        public bool Active { get; set; }
        public string AcctNo { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MI { get; set; }
        public string NickName { get; set; }
        public string Suffix { get; set; }
        /// <summary>
        /// Name and NameWithNN are stored strings here, not computed from the name fields as they
        /// are on Patient.
        /// </summary>
        public string Name { get; set; }
        public string NameWithNN { get; set; }
        public DateTime DOB { get; set; }
        public string Gender { get; set; }
        public DateTime AuthDate { get; set; }
        public string MobilePhone { get; set; }
        public string HomePhone { get; set; }
        public string Email { get; set; }
        public bool ApptRemSMS { get; set; }
        public bool ApptRemEmail { get; set;}
        public int ApptRemOpt { get; set; }

        public bool ApptRemCC { get; set; }
        public bool OtherCommsSMS { get; set; }
        public bool OtherCommsMobilePhone { get; set; }
        public bool OtherCommsHomePhone { get; set; }
        public bool OtherCommsEmail { get; set; }
        public int OtherCommsOpt { get; set; }

        public bool AcceptsMailers { get; set; }
        public bool IsDefault { get; set; }
        public string LastUpdateLog { get; set; }
        public string ApptRemStatus { get; set; }
        public string OtherCommsStatus { get; set; }
        public int TwoWaySms { get; set; }
        public int OtherEmail { get; set; }
    }
    /// <summary>
    /// Has no constructor, so its strings start null, unlike those of PatientCommsAuth. Nothing
    /// ties each Can* flag to its choice flag, so SMS can be true while CanSMS is false.
    /// </summary>
    public class ApptReminderPref
    {
        public string MobilePhone { get; set; }
        public string HomePhone { get; set; }
        public string Email { get; set; }

        public bool CanPhoneMobile { get; set; }
        public bool PhoneMobile { get; set; }
        public bool CanPhoneHome { get; set; }
        public bool PhoneHome { get; set; }
        public bool CanSMS { get; set; }
        public bool SMS { get; set; }
        public bool CanSendEmail { get; set; }
        public bool SendEmail { get; set; }
        public bool Unsubscribed { get; set; }

        public bool IsDefault { get; set; }
    }
}
