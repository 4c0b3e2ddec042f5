/*
 * Holds a therapy log ID, a patient case ID and a string visit date.
 */
namespace CydeVo.QueryObj
{
    public class GetTherapyLogHeaderQueryObj
    {
        public int TherapyLogID { get; set; }
        public int PatientCaseID { get; set; }
        public string VisitDate { get; set; }
    }
}
