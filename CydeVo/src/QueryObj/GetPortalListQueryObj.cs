/*
 * Carries five integers: patient, case and doctor IDs plus Complete and Processed values typed as
 * int.
 */
namespace CydeVo.QueryObj
{
    public class GetPortalListQueryObj
    {
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int Complete { get; set; }
        public int Processed { get; set; }
        public int DoctorID { get; set; }
    }
}
