/*
 * Holds only a Description string, which is null until set.
 */
namespace CydeVo.QueryObj {
    public class InsertRegionForExercisesQueryObj  {
        public string Description { get; set; }
    }
}
