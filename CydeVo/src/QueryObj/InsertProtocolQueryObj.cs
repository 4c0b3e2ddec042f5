/*
 * Holds a FacilityKey, a region ID, a Description and a User string.
 */
namespace CydeVo.QueryObj {
    public class InsertProtocolQueryObj  {
        public string FacilityKey { get; set; }
        public System.Int32 RegionID { get; set; }
        public string Description { get; set; }
        public string User { get; set; }
    }
}
