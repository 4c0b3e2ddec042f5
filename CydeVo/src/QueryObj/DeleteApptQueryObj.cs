/*
 * Carries an appointment ID to delete and the acting user.
 */
namespace CydeVo.QueryObj
{
	public class DeleteApptQueryObj
	{
		#region Properties
		public int AppointmentID { get; set; }
		public string User { get; set; }
		#endregion
	}
}
