/*
 * Pairs a facility ID with a patient ID; both are plain integers.
 */
namespace CydeVo.QueryObj
{
    public class QueuePatientStatsUpdateQueryObj
    {
        public int FacilityID { get; set; }
        public int PatientID { get; set; }
    }
}
