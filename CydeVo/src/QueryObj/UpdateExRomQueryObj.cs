/*
 * Holds a row ID, a description, an ordinal, an integer Degree and a JointPlay flag.
 */
namespace CydeVo.QueryObj {
    public class UpdateExRomQueryObj {
        public System.Int32 ID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public int Degree { get; set; }
        public bool JointPlay { get; set; }
    }
}
