/*
 * Captures one appointment request: the requester's contact details, the requested visit code,
 * doctor and time, and processing markers for approve, delete, processed, deleted and confirmed,
 * with their dates. Counts of patient requests, appointments and requests sit alongside. PatientID
 * and AppointID link the request to a patient and an appointment.
 */
using System;

namespace CydeVo.Model
{
    public class ApptRequest
    {
        /// <summary>
        /// Empties every string except WebSource, which its own initializer empties, and
        /// ConfirmedBy, which stays null.
        /// </summary>
        public ApptRequest()
        {
            AccountNo = "";
            ApptWarning = "";
            RequestFrom = "";
            FirstName = "";
            MI = "";
            LastName = "";
            Address = "";
            Address2 = "";
            City = "";
            State = "";
            Zip = "";
            HomePhone = "";
            CellPhone = "";
            Email = "";
            DOB = "";
            Sex = "";
            RefSourceCode = "";
            RefSource = "";
            VisitCode = "";
            Doctor = "";
            Existing = "";
            Notes = "";
            Room = "";
        }

        public string AccountNo { get; set; }

        public bool Approve { get; set; }

        public bool Delete { get; set; }

        public int ID { get; set; }

        public string ApptWarning { get; set; }

        public string WebSource { get; set; } = "";

        /// <summary>
        /// Nullable, and stays null until a time is assigned, like DateProcessed, DateDeleted and
        /// DateConfirmed.
        /// </summary>
        public DateTime? ApptDateTime { get; set; }

        public int PatientID { get; set; }

        public int AppointID { get; set; }

        public string RequestFrom { get; set; }

        public string FirstName { get; set; }

        public string MI { get; set; }

        public string LastName { get; set; }

        public string Address { get; set; }

        public string Address2 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Zip { get; set; }

        public string HomePhone { get; set; }

        public string CellPhone { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// DOB is kept as a string, not a DateTime, so nothing here parses or checks it as a date.
        /// </summary>
        public string DOB { get; set; }

        public string Sex { get; set; }

        public string RefSourceCode { get; set; }

        public string RefSource { get; set; }

        public int VisitCodeID { get; set; }

        public string VisitCode { get; set; }

        public int DoctorID { get; set; }

        public string Doctor { get; set; }

        public DateTime EntryDate { get; set; }

        public bool Processed { get; set; }

        public DateTime? DateProcessed { get; set; }

        public bool Deleted { get; set; }

        public DateTime? DateDeleted { get; set; }

        public int PatRequests { get; set; }

        public int NumAppts { get; set; }

        public int NumReqs { get; set; }

        public string Existing { get; set; }

        public bool SmsOptIn { get; set; }

        public string Notes { get; set; }

        public string Room { get; set; }

        public bool Lead { get; set; }

        public bool LeadValue { get; set; }

        /// <summary>
        /// Confirmed is an int, not a bool, so it can hold more than two values; DateConfirmed and
        /// ConfirmedBy accompany it.
        /// </summary>
        public int Confirmed { get; set; }

        public DateTime? DateConfirmed { get; set; }

        public string ConfirmedBy { get; set; }
    }
}
