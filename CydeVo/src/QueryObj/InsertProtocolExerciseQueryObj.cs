/*
 * Holds a FacilityKey together with a protocol ID and an exercise ID.
 */
namespace CydeVo.QueryObj {
    public class InsertProtocolExerciseQueryObj  {
        public string FacilityKey { get; set; }
        public int ProtocolID { get; set; }
        public int ExerciseID { get; set; }
    }
}
