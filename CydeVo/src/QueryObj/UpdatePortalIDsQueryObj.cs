/*
 * Carries an ID along with patient and patient case IDs.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalIDsQueryObj
    {
        public int ID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
    }
}
