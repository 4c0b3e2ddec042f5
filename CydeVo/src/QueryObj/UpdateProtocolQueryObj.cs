/*
 * Holds a row ID, a region ID and a Description string.
 */
namespace CydeVo.QueryObj {
    public class UpdateProtocolQueryObj  {
        public int ID { get; set; }
        public System.Int32 RegionID { get; set; }
        public string Description { get; set; }
    }
}
