/*
 * Carries an appointment ID, a new doctor ID and the acting user.
 */
namespace CydeVo.QueryObj
{
	public class UpdateAppointDoctorQueryObj
	{
		#region Properties
		public string User { get; set; }
		public int AppointID { get; set; }
		public int DoctorID { get; set; }
		#endregion
	}
}
