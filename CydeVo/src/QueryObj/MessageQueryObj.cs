/*
 * Request shapes for patient messages and reminders: listing with read and archive filters,
 * inserting with a parent link, setting a comm key, updating read and archived flags, and
 * inserting, updating and marking reminders sent.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetMessageListQueryObj
    {
        public int PatientID { get; set; }
        public int ParentID { get; set; }
        /// <summary>
        /// Days is an int and reads 0 when unset; this type does not say how 0 is treated.
        /// </summary>
        public int Days { get; set; }
        public bool UnreadOnly { get; set; }
        public bool IncludeArchived { get; set; }
    }

    public class InsertMessageQueryObj
    {
        public int FacilityID { get; set; }
        public int PatientID { get; set; }
        public string UserLogin { get; set; }
        /// <summary>
        /// ParentID is an int, so an unset parent reads as 0.
        /// </summary>
        public int ParentID { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
    }

    public class UpdateMessageCommKeyQueryObj
    {
        public int ID { get; set; }
        public string CommKey { get; set; }
    }

    public class MessageQueryObj
    {
        public int PatientID { get; set; }
    }

    public class UpdateMessageQueryObj
    {
        public int ID { get; set; }
        /// <summary>
        /// Type is free text alongside the two flags; nothing here restricts its values.
        /// </summary>
        public string Type { get; set; }
        public bool Read { get; set; }
        public bool Archived { get; set; }
    }

    public class InsertReminderQueryObj
    {
        public int UserID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Both reminder dates are nullable, so a reminder may carry neither, one or both.
        /// </summary>
        public DateTime? ReminderDate { get; set; }
        public DateTime? ReminderDateTo { get; set; }
        public int Visits { get; set; }
        public string CptCode { get; set; }
        public int Units { get; set; }
    }

    public class UpdateReminderQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public DateTime? ReminderDate { get; set; }
        public DateTime? ReminderDateTo { get; set; }
        public int Visits { get; set; }
        public string CptCode { get; set; }
        public int Units { get; set; }
    }

    public class UpdateReminderSentQueryObj
    {
        public int ID { get; set; }
        /// <summary>
        /// DateSent is nullable and Method is free text.
        /// </summary>
        public DateTime? DateSent { get; set; }
        public string Method { get; set; }
    }
}
