/*
 * Holds notes as plain data: a patient note with its replies, a report note and a charge-entry
 * note. PatientNoteReply has the same fields as PatientNote but no reply list, so replies go only
 * one level deep.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;


namespace CydeVo.Model
{
    public class PatientNote
    {
        /// <summary>
        /// Starts User and Note as empty strings and ReplyList as an empty list, so callers can add
        /// replies without a null check; EntryDate stays DateTime.MinValue until set.
        /// </summary>
        public PatientNote()
        {
            User = "";
            Note = "";
            ReplyList = new List<PatientNoteReply>();
        }

        public int ID { get; set; }
        public int ParentID { get; set; }
        public int PatientID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public int NoteTypeID { get; set; }
        public bool Active { get; set; }
        public bool Internal { get; set; }
        /// <summary>
        /// These four display fields are ints rather than bools like Active and Internal, so they
        /// can hold more than two values.
        /// </summary>
        public int SchedPopup { get; set; } 
        public int BillingPopup { get; set; }
        public int VisitSummary { get; set; }
        public int TherapyLog { get; set; }
        public bool Locked { get; set; }
        public string Note { get; set; }
        public List<PatientNoteReply> ReplyList { get; set; }
    }

    public class PatientNoteReply
    {
        public int ID { get; set; }
        public int ParentID { get; set; }
        public int PatientID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public int NoteTypeID { get; set; }
        public bool Active { get; set; }
        public bool Internal { get; set; }
        public int SchedPopup { get; set; }
        public int BillingPopup { get; set; }
        public int VisitSummary { get; set; }
        public int TherapyLog { get; set; } 
        public bool Locked { get; set; }
        public string Note { get; set; }
    }

    public class ReportNote
    {
        public int ID { get; set; }
        public int ParentID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// Has no constructor, so its strings start null, unlike those of PatientNote.
    /// </summary>
    public class ChargeEntryNote
    {
        public string Source { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public string Note { get; set; }
        public string Color { get; set; }

    }
}
