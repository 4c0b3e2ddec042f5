/*
 * Gives a string date range and CheckNPH and CheckIntakeForm flags for schedule appointments.
 */
namespace CydeVo.QueryObj
{
	public class GetApptsForSchedQueryObj
	{
		#region Properties
		public string DateFrom { get; set; }
		public string DateTo { get; set; }
		public bool CheckNPH { get; set; }
		public bool CheckIntakeForm { get; set; }
		#endregion
	}
}
