/*
 * Pairs a ShinID with an Xray flag, which is false by default.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class UpdateShinXrayQueryObj
    {
        public int ShinID { get; set; }
        public bool Xray { get; set; }
    }
}
