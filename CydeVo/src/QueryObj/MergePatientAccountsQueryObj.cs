/*
 * Carries FromPatientID, ToPatientID and a user string.
 */
namespace CydeVo.QueryObj
{
    public class MergePatientAccountsQueryObj
    {
        public int FromPatientID { get; set; }
        public int ToPatientID { get; set; }
        public string User { get; set; }
    }
}
