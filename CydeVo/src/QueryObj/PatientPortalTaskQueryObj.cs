/*
 * Carries requesting user, record, facility and patient IDs, a TaskType and Info string, and a
 * KioskOnly flag.
 */
namespace CydeVo.QueryObj
{
    public class PatientPortalTaskQueryObj
    {
        public int RequestUserID { get; set; }
        public int ID { get; set; }
        public int FacilityID { get; set; }
        public int PatientID { get; set; }
        public string TaskType { get; set; }
        public string Info { get; set; }
        public bool KioskOnly { get; set; }
    }
}
