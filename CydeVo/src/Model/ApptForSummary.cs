/*
 * Holds one appointment row with patient name, status and visit code, and is the element type of
 * DoctorDailyReport's exceptions list.
 */
namespace CydeVo.Model
{
    using System;
    public class ApptForSummary
    {
        /// <summary>
        /// Sets the five text fields to empty strings, not null, so they can be compared or joined
        /// without null checks; numbers and dates keep their defaults.
        /// </summary>
        public ApptForSummary()
        {
            FirstName = "";
            LastName = "";
            ApptStatus = "";
            VisitCode = "";
            CancelledReason = "";
        }
        public int ID { get; set; }
        public int PatientID { get; set; }
        public DateTime ApptDate { get; set; }
        public DateTime ApptDateTime { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int ApptStatusID { get; set; }
        public string ApptStatus { get; set; }
        public string VisitCode { get; set; }
        public string CancelledReason { get; set; }
    }
}
