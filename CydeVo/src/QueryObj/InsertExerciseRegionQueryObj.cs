/*
 * Pairs an exercise ID with a region ID, both ints that default to zero.
 */
namespace CydeVo.QueryObj {
    public class InsertExerciseRegionQueryObj  {
        public int ExerciseID { get; set; }
        public int RegionID { get; set; }
    }
}
