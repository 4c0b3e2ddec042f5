/*
 * Pairs a PortalID with a HistoryUpdate flag, false by default.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalHistoryUpdateQueryObj
    {
        public int PortalID { get; set; }
        public bool HistoryUpdate { get; set; }
    }
}
