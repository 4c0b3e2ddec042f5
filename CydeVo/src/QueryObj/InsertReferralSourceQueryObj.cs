/*
 * Holds a GroupID int with Code and Description strings.
 */
namespace CydeVo.QueryObj
{
    public class InsertReferralSourceQueryObj
    {
        public int GroupID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
