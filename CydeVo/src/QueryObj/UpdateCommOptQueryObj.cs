/*
 * Carries a patient ID, one integer Value, a user and a source.
 */
namespace CydeVo.QueryObj
{
    public class UpdateCommOptQueryObj
    {
        public int PatientID { get; set; }
        public int Value { get; set; }
        public string User { get; set; }
        public string Source { get; set; }
    }
}
