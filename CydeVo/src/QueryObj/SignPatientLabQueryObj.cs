/*
 * Pairs an integer ID with a SignText string.
 */
namespace CydeVo.QueryObj {
    public class SignPatientLabQueryObj {
        public int ID { get; set; }
        public string SignText { get; set; }
    }
}
