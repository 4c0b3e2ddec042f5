/*
 * MessageCounts pairs a total with an unread count. Message holds one entry with its type, sender
 * and recipient names, patient ID and account number, parent ID, text, and read and archived
 * flags. All members are auto-properties with no defaults, so strings start null.
 */
using System;

namespace CydeVo.Model
{

    public class MessageCounts
    {

        public int Total { get; set; }

        public int Unread { get; set; }
    }

    public class Message
    {

        public int ID { get; set; }

        public DateTime EntryDate { get; set; }

        public string Type { get; set; }

        public int PatientID { get; set; }

        public int ParentID { get; set; }

        public string User { get; set; }

        public bool Out { get; set; }

        public string From { get; set; }

        public string AcctNo { get; set; }

        public string Name { get; set; }

        public string To { get; set; }

        public bool Read { get; set; }

        public bool Archived { get; set; }

        public string MessageText { get; set; }
    }
}
