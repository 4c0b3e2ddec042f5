/*
 * Holds a row ID, a description, an ordinal and a ModType string.
 */
namespace CydeVo.QueryObj {
    public class UpdateExObsQueryObj {
        public System.Int32 ID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public string ModType { get; set; }
    }
}
