/*
 * Carries a patient ID plus user and source strings, all settable.
 */
namespace CydeVo.QueryObj
{
    public class ClearCommAlertQueryObj
    {
        public int PatientID { get; set; }
        public string User { get; set; }
        public string Source { get; set; }
    }
}
