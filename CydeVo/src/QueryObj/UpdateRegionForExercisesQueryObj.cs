/*
 * Holds a row ID, a Description and an integer Ordinal.
 */
namespace CydeVo.QueryObj {
    public class UpdateRegionForExercisesQueryObj  {
        public int ID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
    }
}
