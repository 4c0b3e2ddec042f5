/*
 * Pairs a patient ID with a Cpt string that defaults to null.
 */
namespace CydeVo.QueryObj
{
    public class GetPatientChargesByCptQueryObj
    {
        public int PatientID { get; set; }
        public string Cpt { get; set; }
    }
}
