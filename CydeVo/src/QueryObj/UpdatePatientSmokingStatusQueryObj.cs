/*
 * Holds a patient ID, a string status date, a SmokingOptionID, a SmokingCessationID and a Sentence
 * string.
 */
namespace CydeVo.QueryObj {
    public class UpdatePatientSmokingStatusQueryObj {
        public int PatientID { get; set; }
        public string StatusDate { get; set; }
        public int SmokingOptionID { get; set; }
        public int SmokingCessationID { get; set; }
        public string Sentence { get; set; }
    }
}
