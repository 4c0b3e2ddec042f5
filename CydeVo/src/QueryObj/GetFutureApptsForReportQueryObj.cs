/*
 * Carries a patient ID and string reference date for a future-appointments report.
 */
namespace CydeVo.QueryObj
{
	public class GetFutureApptsForReportQueryObj
	{
		#region Properties
		public int PatientID { get; set; }
		public string RefDate { get; set; }
		#endregion
	}
}
