/*
 * Carries the source case id plus the destination case id and patient id for moving visit data.
 */
namespace CydeVo.QueryObj
{
    public class MoveVisitDataQueryObj
    {
        public int CurrentPatientCaseID { get; set; }
        public int NewPatientCaseID { get; set; }
        public int NewPatientID { get; set; }
    }
}
