/*
 * Appointment count for one visit code and doctor pair, with both ids and both names.
 */
namespace CydeVo.Model
{
    public class ApptSummary
    {
        public int VisitCodeID { get; set; }

        public string VisitCode { get; set; }

        public int DoctorID { get; set; }

        public string Doctor { get; set; }

        public int ApptCount { get; set; }
    }
}
