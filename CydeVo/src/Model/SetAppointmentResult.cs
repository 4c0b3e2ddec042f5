/*
 * Result of setting an appointment: ids, date, integer start and end times, and an ErrDesc string
 * that starts empty.
 */
using System;

namespace CydeVo.Model
{
    public class SetAppointmentResult
    {
        public SetAppointmentResult()
        {
            ErrDesc = "";
        }

        public int Id { get; set; }

        public string ErrDesc { get; set; }

        public int AppointID { get; set; }

        public DateTime ApptDate { get; set; }
        
        public int StartTime { get; set; }

        public int EndTime { get; set; }
    }
}
