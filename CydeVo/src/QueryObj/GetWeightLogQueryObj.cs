/*
 * Carries a patient ID and a Top7 flag, false by default.
 */
namespace CydeVo.QueryObj
{
    public class GetWeightLogQueryObj
    {
        public int PatientID { get; set; }
        public bool Top7 { get; set; }
    }
}
