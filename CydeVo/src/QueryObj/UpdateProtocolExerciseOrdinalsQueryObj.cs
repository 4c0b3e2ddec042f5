/*
 * Holds a protocol ID and a list of IdAndInt entries, and the list is null until set.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj {
    public class UpdateProtocolExerciseOrdinalsQueryObj {
        public int ProtocolID { get; set; }
        public List<IdAndInt> Values { get; set; }
    }
}
