/*
 * Stored appointment row with only ids, date, integer times, status, colour, note, room and a
 * Deleted flag, without the display names the other appointment types carry. Overridden,
 * ReAppointID and Exclude start false or zero.
 */
using System;

namespace CydeVo.Model
{
    public class ApptRaw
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

        public bool Deleted { get; set; }

        public string Room { get; set; }
        public bool Overridden { get; set; } = false;

        public int ReAppointID { get; set; } = 0;

        public bool Exclude { get; set; } = false;

        #endregion
    }
}
