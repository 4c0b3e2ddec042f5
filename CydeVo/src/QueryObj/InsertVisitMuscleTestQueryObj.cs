/*
 * Holds a visit ID, Name, Value, Parms and Notes strings, a region ID, and a LeftRight flag that
 * defaults to false.
 */
namespace CydeVo.QueryObj {
    public class InsertVisitMuscleTestQueryObj {
        public System.Int32 VisitID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Parms { get; set; }
        public string Notes { get; set; }
        public System.Int32 RegionID { get; set; }
        public bool LeftRight { get; set; }
    }
}
