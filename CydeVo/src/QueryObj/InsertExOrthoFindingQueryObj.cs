/*
 * Holds an ExOrthoID, an ordinal, a description and a Positive flag that defaults to false.
 */
namespace CydeVo.QueryObj {
    public class InsertExOrthoFindingQueryObj {
        public System.Int32 ExOrthoID { get; set; }
        public int Ordinal { get; set; }
        public string Description { get; set; }
        public bool Positive { get; set; }
    }
}
