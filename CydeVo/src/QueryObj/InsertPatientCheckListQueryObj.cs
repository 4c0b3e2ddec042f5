/*
 * Creates a check list for a patient that carries only a description.
 */
namespace CydeVo.QueryObj
{
    public class InsertPatientCheckListQueryObj
    {
        public int PatientID { get; set; }
        public string Description { get; set; }
    }
}
