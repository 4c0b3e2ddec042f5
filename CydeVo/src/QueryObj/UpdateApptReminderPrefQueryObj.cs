/*
 * Carries patient ID, PhoneMobile, PhoneHome and SendEmail flags, an int SMS unlike the bools,
 * user and source.
 */
namespace CydeVo.QueryObj
{
    public class UpdateApptReminderPrefQueryObj
    {
        public int PatientID { get; set; }
        public bool PhoneMobile { get; set; }
        public bool PhoneHome { get; set; }
        public int SMS { get; set; }
        public bool SendEmail { get; set; }
        public string User { get; set; }
        public string Source { get; set; }
    }
}
