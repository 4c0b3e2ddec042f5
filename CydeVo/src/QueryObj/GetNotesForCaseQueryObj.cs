/*
 * Holds an appointment date, a patient case ID and NoteTypes carried as one string.
 */
namespace CydeVo.QueryObj {
    public class GetNotesForCaseQueryObj {
        public System.DateTime ApptDate { get; set; }
        public System.Int32 PatientCaseID { get; set; }
        public string NoteTypes { get; set; }
    }
}
