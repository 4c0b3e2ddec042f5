/*
 * Holds a wellness contract ID and a patient ID, both zero by default.
 */
namespace CydeVo.QueryObj
{
	public class DeleteWellnessContractAddOnQueryObj
	{
		public int WellnessContractID { get; set; }
		public int PatientID { get; set; }
	}
}
