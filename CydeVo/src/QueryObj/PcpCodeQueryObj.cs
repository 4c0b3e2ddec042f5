/*
 * Pairs a PcpID with a Code string that defaults to empty.
 */
namespace CydeVo.QueryObj
{
    public class PcpCodeQueryObj
    {
        public int PcpID { get; set; }
        public string Code { get; set; } = "";
    }
}
