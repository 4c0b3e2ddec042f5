/*
 * Holds a row ID, a description, an ordinal and a Muscle flag.
 */
namespace CydeVo.QueryObj {
    public class UpdateExPalpQueryObj {
        public System.Int32 ID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public bool Muscle { get; set; }
    }
}
