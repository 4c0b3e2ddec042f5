/*
 * Pairs a patient case ID with a visit date held as a string.
 */
namespace CydeVo.QueryObj
{
    public class GetTherapyLogForVisitQueryObj
    {
        public int PatientCaseID { get; set; }
        public string VisitDate { get; set; }
    }
}
