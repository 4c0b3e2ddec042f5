/*
 * Carries a patient case ID, a visit count and a ShowItem flag.
 */
namespace CydeVo.QueryObj
{
    public class GetLast3VisitQueryObj
    {
        public int PatientCaseID { get; set; }
        public int Visits { get; set; }
        public bool ShowItem { get; set; }
    }
}
