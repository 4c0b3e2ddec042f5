/*
 * Holds an ExID, a description, an integer ordinal and a ModType string.
 */
namespace CydeVo.QueryObj {
    public class InsertExObsQueryObj {
        public System.Int32 ExID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public string ModType { get; set; }
    }
}
