/*
 * One appointment row with patient name, status, visit code and time; ChargesNP and ChargesNonNP
 * are strings, not numbers.
 */
namespace CydeVo.Model
{
    using System;
    public class DoctorDailySnapNpReport
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ApptStatus { get; set; }
        public string VisitCode { get; set; }
        public DateTime ApptDateTime { get; set; }

        public string ChargesNP { get; set; }
        public string ChargesNonNP { get; set; }

    }
}
