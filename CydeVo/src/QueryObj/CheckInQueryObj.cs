/*
 * Carries one appointment ID and the acting user for a check-in.
 */
namespace CydeVo.QueryObj
{
	public class CheckInQueryObj
	{
		#region Properties
		public int AppointmentId { get; set; }
		public string User { get; set; }
		#endregion
	}
}
