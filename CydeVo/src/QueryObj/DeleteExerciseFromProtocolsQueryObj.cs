/*
 * Holds a list of protocol IDs and one exercise ID, and the list stays null until it is assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class DeleteExerciseFromProtocolsQueryObj
    {
        public List<int> ProtocolIDs { get; set; }
        public int ExerciseID { get; set; }
    }
}
