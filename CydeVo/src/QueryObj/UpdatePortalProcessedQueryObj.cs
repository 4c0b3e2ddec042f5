/*
 * Pairs a PortalID with a Processed flag, false by default.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalProcessedQueryObj
    {
        public int PortalID { get; set; }
        public bool Processed { get; set; }
    }
}
