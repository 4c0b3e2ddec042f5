/*
 * Pairs an exercise ID with an integer Ordinal.
 */
namespace CydeVo.QueryObj {
    public class InsertExerciseImageQueryObj  {
        public int ExerciseID { get; set; }
        public int Ordinal { get; set; }
    }
}
