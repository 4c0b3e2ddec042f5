/*
 * One search result pairing a slot with its date, DOW, time, time string, doctor, count and
 * MaxBook with a linked slot carrying the same fields. The constructor empties DOW and both doctor
 * names but leaves both time strings null.
 */
using System;

namespace CydeVo.Model
{
    public class ApptSearchResult
    {
        public ApptSearchResult()
        {
            DOW = "";
            Doctor = "";
            LinkedDoctor = "";
        }

        public int ApptID { get; set; }

        public DateTime ApptDate { get; set; }

        public string DOW { get; set; }

        public DateTime ApptTime { get; set; }

        public string ApptTimeStr { get; set; }

        public string Doctor { get; set; }

        public int DocCount { get; set; }

        public int MaxBook { get; set; }

        public DateTime LinkedApptTime { get; set; }

        public string LinkedApptTimeStr { get; set; }

        public string LinkedDoctor { get; set; }

        public int LinkedDocCount { get; set; }

        public int LinkedMaxBook { get; set; }

        public int DoctorID { get; set; }

        public int LinkedDoctorID { get; set; }
    }
}
