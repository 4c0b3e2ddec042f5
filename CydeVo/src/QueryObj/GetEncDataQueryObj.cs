/*
 * Gathers a View string, an appointment date, a case ID, integer StartTime and EndTime values, and
 * three boolean switches, ExcludeEncPrinted, OrderAlpha and CalcLastExam. Any field left unset
 * stays null, zero or false.
 */
namespace CydeVo.QueryObj {
    public class GetEncDataQueryObj {
        public string View { get; set; }
        public System.DateTime ApptDate { get; set; }
        public System.Int32 PatientCaseID { get; set; }
        public System.Int32 StartTime { get; set; }
        public System.Int32 EndTime { get; set; }
        public bool ExcludeEncPrinted { get; set; }
        public bool OrderAlpha { get; set; }
        public bool CalcLastExam { get; set; }
    }
}
