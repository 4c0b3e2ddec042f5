/*
 * Holds a patient ID plus Description, SearchTerm, URL and StoredFile strings.
 */
namespace CydeVo.QueryObj {
    public class LogPtedQueryObj {
        public int PatientID { get; set; }
        public string Description { get; set; }
        public string SearchTerm { get; set; }
        public string URL { get; set; }
        public string StoredFile { get; set; }
    }
}
