/*
 * Carries a patient ID and one string date for a patient appointment.
 */
namespace CydeVo.QueryObj
{
	public class GetPatientAppointmentQueryObj
	{
		#region Properties
		public int PatientID { get; set; }
		public string ApptDate { get; set; }
		#endregion
	}
}
