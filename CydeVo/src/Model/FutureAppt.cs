/*
 * One upcoming appointment with its id, visit code and doctor ids and names, date and date-time.
 * The constructor empties both names.
 */
using System;

namespace CydeVo.Model
{
    public class FutureAppt
    {
        public FutureAppt()
        {
            VisitCode = "";
            Doctor = "";
        }

        #region Properties

        public int ID { get; set; }

        public int VisitCodeID { get; set; }

        public int DoctorID { get; set; }

        public string VisitCode { get; set; }

        public string Doctor { get; set; }

        public DateTime ApptDate { get; set; }

        public DateTime ApptDateTime { get; set; }

        #endregion
    }
}
