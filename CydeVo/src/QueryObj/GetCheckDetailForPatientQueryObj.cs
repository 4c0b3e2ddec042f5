/*
 * Pairs a check ID with a patient ID, both defaulting to 0.
 */
namespace CydeVo.QueryObj
{
    public class GetCheckDetailForPatientQueryObj
    {
        public int CheckID { get; set; }
        public int PatientID { get; set; }
    }
}
