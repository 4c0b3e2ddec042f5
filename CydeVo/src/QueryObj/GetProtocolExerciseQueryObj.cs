/*
 * Pairs a protocol ID with an exercise ID, both ints that default to zero.
 */
namespace CydeVo.QueryObj {
    public class GetProtocolExerciseQueryObj  {
        public int ProtocolID { get; set; }
        public int ExerciseID { get; set; }
    }
}
