/*
 * Holds a patient case ID, a string visit date and an AppointID.
 */
namespace CydeVo.QueryObj
{
    public class InsertTherapyLogQueryObj
    {
        public int PatientCaseID { get; set; }
        public string VisitDate { get; set; }
        public int AppointID { get; set; }
    }
}
