/*
 * Holds one protocol ID and a list of exercise IDs, and the list is null unless it is set.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class DeleteProtocolExercisesQueryObj
    {
        public int ProtocolID { get; set; }
        public List<int> ExerciseIDs { get; set; }
    }
}
