/*
 * Holds User, Code and Description strings plus CaseGroupID and FinCatID ints. Each is left at
 * null or 0 if unset.
 */
namespace CydeVo.QueryObj
{
    public class InsertCaseTypeQueryObj
    {
        public string User { get; set; }
        public int CaseGroupID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int FinCatID { get; set; }
    }
}
