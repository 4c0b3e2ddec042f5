/*
 * Pause and resume bags each pair a therapy log ID with a time held as a string, not a DateTime.
 */
namespace CydeVo.QueryObj
{
    public class PauseTherapyLogQueryObj
    {
        public int TherapyLogID { get; set; }
        public string PauseTime { get; set; }
    }

    public class ResumeTherapyLogQueryObj
    {
        public int TherapyLogID { get; set; }
        public string StartTime { get; set; }
    }
}
