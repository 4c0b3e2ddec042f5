/*
 * Holds a FacilityKey, a protocol ID and a list of ProtocolExercise models, and the list starts
 * null.
 */
using System.Collections.Generic;
using CydeVo.Model;

namespace CydeVo.QueryObj {
    public class InsertProtocolExerciseListQueryObj {
        public string FacilityKey { get; set; }
        public int ProtocolID { get; set; }
        public List<ProtocolExercise> ExerciseList { get; set; }
    }
}
