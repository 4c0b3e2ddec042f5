/*
 * Carries a patient ID and string date range for the appointment list.
 */
namespace CydeVo.QueryObj
{
	public class GetPatientAppointmentListQueryObj
	{
		#region Properties
		public int PatientID { get; set; }
		public string DateFrom { get; set; }
		public string DateTo { get; set; }
		#endregion
	}
}
