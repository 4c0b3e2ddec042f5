/*
 * Holds one patient reminder with its date window, visit count, code and units, and whether and
 * how it was sent. It can be built empty or from a DataRow.
 */
using System;
using System.Data;

namespace CydeVo.Model
{
    public class Reminder
    {

        public Reminder()
        {

        }

        /// <summary>
        /// ReminderDate, ReminderDateTo and DateSent may be absent, so they go through
        /// RDateTimeNull into nullable properties. ID, EntryDate and Description use their
        /// dedicated helpers, and no column is guarded with CheckCol.
        /// </summary>
        public Reminder(DataRow r)
        {
            ID = r.RId();
            EntryDate = r.REntryDate();
            UserID = r.RInt("UserID");
            PatientID = r.RInt("PatientID");
            PatientCaseID = r.RInt("PatientCaseID");
            Description = r.RDescription();
            ReminderDate = r.RDateTimeNull("ReminderDate");
            ReminderDateTo = r.RDateTimeNull("ReminderDateTo");
            Visits = r.RInt("Visits");
            CptCode = r.RString("CptCode");
            Units = r.RInt("Units");
            Sent = r.RBool("Sent");
            DateSent = r.RDateTimeNull("DateSent");
            CommMethod = r.RString("CommMethod");
        }

        public int ID { get; set; }

        public DateTime EntryDate { get; set; }

        public int UserID { get; set; }

        public int PatientID { get; set; }

        public int PatientCaseID { get; set; }

        public string Description { get; set; }

        public DateTime? ReminderDate { get; set; }

        public DateTime? ReminderDateTo { get; set; }

        public int Visits { get; set; }

        public string CptCode { get; set; }

        public int Units { get; set; }

        public bool Sent { get; set; }

        public DateTime? DateSent { get; set; }

        public string CommMethod { get; set; }
    }
}
