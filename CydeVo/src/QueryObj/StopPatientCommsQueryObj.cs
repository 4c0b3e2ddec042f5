/*
 * Carries a patient ID plus user and source strings.
 */
namespace CydeVo.QueryObj
{
    public class StopPatientCommsQueryObj
    {
        public int PatientID { get; set; }
        public string User { get; set; }
        public string Source { get; set; }
    }
}
