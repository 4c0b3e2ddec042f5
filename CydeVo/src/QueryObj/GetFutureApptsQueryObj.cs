/*
 * Carries a string start date and patient ID for future appointments.
 */
namespace CydeVo.QueryObj
{
	public class GetFutureApptsQueryObj
	{
		#region Properties
		public string DateFrom { get; set; }
		public int PatientID { get; set; }
		#endregion
	}
}
