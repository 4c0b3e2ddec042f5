/*
 * Holds an ExID, a description, an ordinal and a Muscle flag.
 */
namespace CydeVo.QueryObj {
    public class InsertExPalpQueryObj {
        public System.Int32 ExID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public bool Muscle { get; set; }
    }
}
