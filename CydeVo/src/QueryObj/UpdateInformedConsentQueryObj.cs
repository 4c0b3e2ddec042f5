/*
 * Holds an integer ID with Answer and Value strings.
 */
namespace CydeVo.QueryObj {
    public class UpdateInformedConsentQueryObj {
        public int ID { get; set; }
        public string Answer { get; set; }
        public string Value { get; set; }
    }
}
