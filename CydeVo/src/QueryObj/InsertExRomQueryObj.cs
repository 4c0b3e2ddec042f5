/*
 * Holds an ExID, a description, an ordinal, an integer Degree and a JointPlay flag.
 */
namespace CydeVo.QueryObj {
    public class InsertExRomQueryObj {
        public System.Int32 ExID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public int Degree { get; set; }
        public bool JointPlay { get; set; }
    }
}
