/*
 * Holds a protocol ID and a list of exercise IDs, and the list is null until set.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj {
    public class InsertProtocolExercisesQueryObj  {
        public int ProtocolID { get; set; }
        public List<int> ExerciseIDs { get; set; }
    }
}
