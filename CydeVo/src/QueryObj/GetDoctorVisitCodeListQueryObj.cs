/*
 * Three parameter holders for doctor visit code operations: a list filter that can include
 * inactive rows, an update keyed by doctor and visit code that carries a MaxBook value, and a
 * delete keyed by the same pair.
 */
namespace CydeVo.QueryObj
{
    public class GetDoctorVisitCodeListQueryObj
    {
        public bool IncludeInactive { get; set; }        
    }

    public class UpdateDoctorVisitCodeQueryObj
    {
        public int DoctorID { get; set; }
        public int VisitCodeID { get; set; }
        public int MaxBook { get; set; }
    }

    public class DeleteDoctorVisitCodeQueryObj
    {
        public int DoctorID { get; set; }
        public int VisitCodeID { get; set; }
    }
}
