/*
 * Holds a row ID, an ordinal, a description and a Positive flag, mirroring
 * InsertExOrthoFindingQueryObj's fields.
 */
namespace CydeVo.QueryObj {
    public class UpdateExOrthoFindingQueryObj {
        public System.Int32 ID { get; set; }
        public int Ordinal { get; set; }
        public string Description { get; set; }
        public bool Positive { get; set; }
    }
}
