/*
 * Pairs a wellness contract ID with a patient ID, both zero by default.
 */
namespace CydeVo.QueryObj
{
    public class InsertWellnessContractAddOnQueryObj
    {
		public int WellnessContractID { get; set; }
		public int PatientID { get; set; }
    }
}
