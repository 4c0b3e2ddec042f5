/*
 * Three per-patient flags, NP, RE and Guest, keyed by PatientID.
 */
namespace CydeVo.Model
{
    public class ApptExam
    {
        public int PatientID { get; set; }

        public bool NP { get; set; }

        public bool RE { get; set; }

        public bool Guest { get; set; }
    }
}
