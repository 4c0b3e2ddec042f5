/*
 * Holds a user, a patient ID, a CommPref string and a Value string.
 */
namespace CydeVo.QueryObj {
    public class UpdateCommPrefQueryObj {
        public string User { get; set; }
        public int PatientID { get; set; }
        public string CommPref { get; set; }
        public string Value { get; set; }
    }
}
