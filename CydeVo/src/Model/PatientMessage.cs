/*
 * Holds one message exchanged with a patient, including subject, text, read and archived state, a
 * communication key and an optional attachment reference. It can be filled from a DataRow.
 */
using System;
using System.Data;

namespace CydeVo.Model
{
    public class PatientMessage
    {
        public PatientMessage()
        {
        }

        /// <summary>
        /// Unlike Narrative, no column is guarded with CheckCol; each property is read straight
        /// from its column. MessageText comes from the column named Message, and ID and EntryDate
        /// come through dedicated helpers.
        /// </summary>
        public PatientMessage(DataRow r)
        {
            ID = r.RId();
            Date = r.RDateTime("Date");
            EntryDate = r.REntryDate();
            PatientID = r.RInt("PatientID");
            UserLogin = r.RString("UserLogin");
            ParentID = r.RInt("ParentID");
            Subject = r.RString("Subject");
            Read = r.RBool("Read");
            MessageText = r.RString("Message");
            FromPatient = r.RBool("FromPatient");
            FromName = r.RString("FromName");
            Patient = r.RString("Patient");
            CommKey = r.RString("CommKey");
            Archived = r.RBool("Archived");
            AttachmentID = r.RInt("AttachmentID");
            AttachmentDescription = r.RString("AttachmentDescription");
        }

        public int ID { get; set; }

        public DateTime Date { get; set; }

        public DateTime EntryDate { get; set; }

        public int PatientID { get; set; }

        public string UserLogin { get; set; }

        public int ParentID { get; set; }

        public string Subject { get; set; }

        public bool Read { get; set; }

        public string MessageText { get; set; }

        public bool FromPatient { get; set; }

        public string FromName { get; set; }

        public string Patient { get; set; }

        public string CommKey { get; set; }

        public bool Archived { get; set; }

        public int AttachmentID { get; set; }

        public string AttachmentDescription { get; set; }
    }
}
