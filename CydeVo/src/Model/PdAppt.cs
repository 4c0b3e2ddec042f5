/*
 * Flat appointment record combining stored fields with visit code, type, doctor and status names,
 * plus Overridden, ReAppointID, Exclude and a Description. With no constructor or initializers,
 * strings start null, and ApptDateTime is a plain DateTime that stays DateTime.MinValue unless
 * set.
 */
using System;

namespace CydeVo.Model
{
    public class PdAppt
    {
        #region Properties

        public int ID { get; set; }

        public int PatientID { get; set; }

        public int FacilityID { get; set; }

        public int VisitCodeID { get; set; }

        public int DoctorID { get; set; }

        public DateTime ApptDate { get; set; }

        public int StartTime { get; set; }

        public int EndTime { get; set; }

        public int ApptStatusID { get; set; }

        public int IColor { get; set; }

        public string Note { get; set; }

        public string VisitCode { get; set; }

        public string VisitType { get; set; }

        public string Doctor { get; set; }

        public string ApptStatus { get; set; }

        public DateTime ApptDateTime { get; set; }

        public bool Noappt { get; set; }

        public string Room { get; set; }

        public bool Overridden { get; set; }

        public int ReAppointID { get; set; }

        public bool Exclude { get; set; }

        public string Description { get; set; }

        #endregion
    }
}
