/*
 * Holds the acting User, two from-web flags, an AuthRepName, a CDAID and a string Value, each
 * settable on its own.
 */
namespace CydeVo.QueryObj {
    public class InsertCDALogQueryObj {
        public string User { get; set; }
        public bool PatientFromWeb { get; set; }
        public bool AuthRepFromWeb { get; set; }
        public string AuthRepName { get; set; }
        public int CDAID { get; set; }
        public string Value { get; set; }
    }
}
