/*
 * Pairs an integer ID with a Description string.
 */
namespace CydeVo.QueryObj {
    public class UpdateExerciseDescriptionQueryObj  {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}
