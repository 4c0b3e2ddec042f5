/*
 * Carries a patient case ID and a visit date kept as a string, not a DateTime.
 */
namespace CydeVo.QueryObj
{
    public class GetTherapyLogHeaderForVisitQueryObj
    {
        public int PatientCaseID { get; set; }
        public string VisitDate { get; set; }
    }
}
