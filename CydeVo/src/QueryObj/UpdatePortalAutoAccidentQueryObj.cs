/*
 * Pairs a PortalID with one AA flag, false by default.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalAutoAccidentQueryObj
    {
        public int PortalID { get; set; }
        public bool AA { get; set; }
    }
}
