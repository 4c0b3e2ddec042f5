/*
 * Holds the arguments for posture measurement and observation queries.
 * UpdateVisitPostureMeasureQueryObj sends Value as text, whatever the measure.
 * DeleteVisitObsListQueryObj passes its ids as a list that is null until assigned.
 */
using System.Collections.Generic;
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class UpdateVisitPostureMeasureQueryObj
    {
        public int VisitID { get; set; }
        public int RegionID { get; set; }
        public string Name { get; set; }
        public string Side { get; set; }
        public string Value {  get; set; }
    }
                
    public class DeleteVisitObsListQueryObj
    {
        public List<int> IDs { get; set; }
    }

    /// <summary>
    /// LeftRight is a plain flag sent with the visit and region ids.
    /// </summary>
    public class ClearVisitObsByRegionQueryObj
    {
        public int VisitID { get; set; }
        public int RegionID { get; set; }
        public bool LeftRight { get; set; }
    }
}
