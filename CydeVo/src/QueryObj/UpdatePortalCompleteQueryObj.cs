/*
 * Pairs a PortalID with a Complete flag, false by default.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalCompleteQueryObj
    {
        public int PortalID { get; set; }
        public bool Complete { get; set; }
    }
}
