/*
 * Holds a visit ID, a region ID and a LeftRight flag as settable properties, with no logic of its
 * own.
 */
namespace CydeVo.QueryObj {
    public class ClearVisitMuscleTestQueryObj {
        public System.Int32 VisitID { get; set; }
        public System.Int32 RegionID { get; set; }
        public bool LeftRight { get; set; }
    }
}
