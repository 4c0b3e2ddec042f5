/*
 * Holds one code and value pair stored against a patient case ID.
 */
namespace CydeVo.Model
{
    public class PatientCaseValue
    {
        public int PatientCaseID { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
