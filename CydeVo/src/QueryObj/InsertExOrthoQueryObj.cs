/*
 * Holds an ExID, a description, an ordinal and three strings, Category, DefaultFinding and
 * Details, each null until it is set.
 */
namespace CydeVo.QueryObj {
    public class InsertExOrthoQueryObj {
        public System.Int32 ExID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public string Category { get; set; }
        public string DefaultFinding { get; set; }
        public string Details { get; set; }
    }
}
