/*
 * Carries a PortalID with a Code and Value string pair.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalValueQueryObj
    {
        public int PortalID { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
