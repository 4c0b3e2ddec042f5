/*
 * Carries a PortalID, a Description, and separate Present and Past flags.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalConditionQueryObj
    {
        public int PortalID { get; set; }
        public string Description { get; set; }
        public bool Present { get; set; }
        public bool Past { get; set; }
    }
}
