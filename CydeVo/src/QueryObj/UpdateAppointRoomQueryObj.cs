/*
 * Carries an appointment ID and a room string.
 */
namespace CydeVo.QueryObj
{
	public class UpdateAppointRoomQueryObj
	{
		#region Properties
		public int AppointID { get; set; }
		public string Room { get; set; }
		#endregion
	}
}
