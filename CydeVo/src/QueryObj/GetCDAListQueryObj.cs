/*
 * Holds a patient ID plus a report date and a purpose, both kept as unparsed strings.
 */
namespace CydeVo.QueryObj {
    public class GetCDAListQueryObj {
        public int PatientID { get; set; }
        public string ReportDate { get; set; }
        public string Purpose { get; set; }
    }
}
