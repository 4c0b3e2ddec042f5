/*
 * Holds a FacilityKey and a Description, both strings that are null until set.
 */
namespace CydeVo.QueryObj {
    public class InsertExerciseQueryObj  {
        public string FacilityKey { get; set; }
        public string Description { get; set; }
    }
}
