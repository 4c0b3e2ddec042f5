/*
 * Pairs a SourceProtocolID with a second ProtocolID, both ints that default to zero.
 */
namespace CydeVo.QueryObj {
    public class CopyProtocolExerciseQueryObj {
        public int SourceProtocolID { get; set; }
        public int ProtocolID { get; set; }
    }
}
