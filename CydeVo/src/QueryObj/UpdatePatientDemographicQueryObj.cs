/*
 * Holds a user, a patient ID, and Languages, Races and Ethnicity strings. It also carries three
 * Decline flags, one named for each of those fields, all false by default.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePatientDemographicQueryObj
    {
        public string User { get; set; }
        public int PatientID { get; set; }
        public string Languages { get; set; }
        public string Races { get; set; }
        public string Ethnicity { get; set; }
        public bool DeclineEthnicity { get; set; }
        public bool DeclineRace { get; set; }
        public bool DeclineLanguage { get; set; }
    }
}
