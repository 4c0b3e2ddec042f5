/*
 * Pairs an ID with a patient ID, both defaulting to 0.
 */
namespace CydeVo.QueryObj
{
    public class UpdateErnCheckAdjPatientIDQueryObj
    {
        public int ID { get; set; }
        public int PatientID { get; set; }
    }
}
