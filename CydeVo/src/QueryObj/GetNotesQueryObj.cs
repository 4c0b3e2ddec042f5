/*
 * Holds an appointment date and a NoteTypes string, without a case ID.
 */
namespace CydeVo.QueryObj {
    public class GetNotesQueryObj {
        public System.DateTime ApptDate { get; set; }
        public string NoteTypes { get; set; }
    }
}
