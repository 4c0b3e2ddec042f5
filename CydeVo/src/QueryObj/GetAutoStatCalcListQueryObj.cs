/*
 * Pairs a FacilityID with an AutoStatID, both ints that default to 0.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class GetAutoStatCalcListQueryObj
    {
        public int FacilityID { get; set; }
        public int AutoStatID { get; set; }
    }
}
