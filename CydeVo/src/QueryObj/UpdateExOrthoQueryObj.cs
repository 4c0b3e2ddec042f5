/*
 * Holds a row ID, a description, an ordinal, and Category, DefaultFinding and Details strings. The
 * insert variant carries ExID in place of ID.
 */
namespace CydeVo.QueryObj {
    public class UpdateExOrthoQueryObj {
        public System.Int32 ID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public string Category { get; set; }
        public string DefaultFinding { get; set; }
        public string Details { get; set; }
    }
}
