/*
 * Identifies a therapy log by ID, patient case and a string visit date.
 */
namespace CydeVo.QueryObj
{
    public class GetTherapyLogDisplayQueryObj
    {
        public int TherapyLogID { get; set; }
        public int PatientCaseID { get; set; }
        public string VisitDate { get; set; }
    }
}
