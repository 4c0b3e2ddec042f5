/*
 * Carries ID, Description, an EHR flag and StatSetID, which default to 0, null and false.
 */
namespace CydeVo.QueryObj
{
    public class CaseGroupQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool EHR { get; set; }
        public int StatSetID { get; set; }
    }
}
