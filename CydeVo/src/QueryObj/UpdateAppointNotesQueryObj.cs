/*
 * Carries an appointment ID and the notes text for that appointment.
 */
namespace CydeVo.QueryObj
{
	public class UpdateAppointNotesQueryObj
	{
		#region Properties
		public int AppointID { get; set; }
		public string Notes { get; set; }
		#endregion
	}
}
