/*
 * Carries a patient ID, user and source strings, and separate SMS and email opt-in flags.
 */
namespace CydeVo.QueryObj
{
    public class SetNewPatientCommsAuthQueryObj
    {
        /// <summary>
        /// Starts User and Source as empty strings so they are not null.
        /// </summary>
        public SetNewPatientCommsAuthQueryObj()
        {
            User = "";
            Source = "";
        }
        public int PatientID { get; set; }
        public string User { get; set; }
        public string Source { get; set; }
        public bool SmsOptIn { get; set; }
        public bool EmailOptIn { get; set; }
    }
}
