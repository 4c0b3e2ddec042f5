/*
 * Pairs an integer ID with a boolean Laterality flag.
 */
namespace CydeVo.QueryObj {
    public class UpdateExerciseLateralityQueryObj  {
        public int ID { get; set; }
        public bool Laterality { get; set; }
    }
}
