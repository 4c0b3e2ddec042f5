/*
 * Both bags carry a patient case ID and a User string; the with-date variant also carries an
 * AppointID, a therapy log ID and a string visit date.
 */
namespace CydeVo.QueryObj
{
    public class InsertTherapyLogHiddenWithDateQueryObj
    {
        public int PatientCaseID { get; set; }
        public int AppointID { get; set; }
        public int TherapyLogID { get; set; }
        public string VisitDate { get; set; }
        public string User { get; set; }
    }

    public class InsertTherapyLogHiddenQueryObj
    {
        public int PatientCaseID { get; set; }
        public string User { get; set; }
    }
}
