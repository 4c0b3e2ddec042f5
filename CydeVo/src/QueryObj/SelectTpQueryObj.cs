/*
 * Both bags pair a patient case ID with a string visit date; the visit variant adds an IsNP flag
 * that defaults to false.
 */
namespace CydeVo.QueryObj
{
    public class SelectTpQueryObj
    {
        public int PatientCaseID { get; set; }
        public string VisitDate { get; set; }
    }

    public class SelectVisitTpQueryObj
    {
        public int PatientCaseID { get; set; }
        public string VisitDate { get; set; }
        public bool IsNP { get; set; }
    }
}
