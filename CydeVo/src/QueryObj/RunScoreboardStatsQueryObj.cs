/*
 * Holds a FacilityID int with FacilityCode and AppIdentity strings, which are null unless set.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class RunScoreboardStatsQueryObj
    {
        public int FacilityID { get; set; }
        public string FacilityCode { get; set; }
        public string AppIdentity { get; set; }
    }
}
