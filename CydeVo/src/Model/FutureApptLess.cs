/*
 * Lighter future appointment with only patient id, date-time and visit code.
 */
using System;

namespace CydeVo.Model
{
    public class FutureApptLess
    {
        public int PatientID { get; set; }

        public DateTime ApptDateTime { get; set; }

        public string VisitCode { get; set; }
    }
}
