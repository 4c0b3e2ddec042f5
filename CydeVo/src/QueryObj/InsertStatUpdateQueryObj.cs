/*
 * Both bags carry an SqlDb string; one adds a single PatientID, the other a List<int> of
 * PatientIDs that is null until set.
 */
namespace CydeVo.QueryObj
{
    public class InsertStatUpdateQueryObj
    {
        public string SqlDb { get; set; }
        public int PatientID { get; set; }
    }

    public class InsertStatUpdateListQueryObj
    {
        public string SqlDb { get; set; }
        public System.Collections.Generic.List<int> PatientIDs { get; set; }
    }
}
