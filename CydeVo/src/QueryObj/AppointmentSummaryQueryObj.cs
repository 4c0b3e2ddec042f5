/*
 * Carries a user, a reference date kept as a string, and current and new visit-code and doctor IDs
 * for an appointment summary.
 */
namespace CydeVo.QueryObj
{
	public class AppointmentSummaryQueryObj
	{
		#region Properties
		public string Username { get; set; }
		public string RefDate { get; set; }
		public int CurrentVisitCodeID { get; set; }
		public int CurrentDoctorID { get; set; }
		public int NewVisitCodeID { get; set; }
		public int NewDoctorID { get; set; }
		#endregion
	}
}
