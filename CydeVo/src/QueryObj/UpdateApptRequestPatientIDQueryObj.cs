/*
 * Links an appointment request ID to a patient ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdateApptRequestPatientIDQueryObj
    {
        public int ID { get; set; }
        public int PatientID { get; set; }
    }
}
