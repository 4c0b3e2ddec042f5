/*
 * Pairs a CDAID with one string Value.
 */
namespace CydeVo.QueryObj {
    public class InsertCDAValueQueryObj {
        public int CDAID { get; set; }
        public string Value { get; set; }
    }
}
