/*
 * Carries an appointment ID, a visit code ID and the acting user.
 */
namespace CydeVo.QueryObj
{
	public class UpdateAppointVisitCodeQueryObj
	{
		#region Properties
		public string User { get; set; }
		public int AppointID { get; set; }
		public int VisitCodeID { get; set; }
		#endregion
	}
}
