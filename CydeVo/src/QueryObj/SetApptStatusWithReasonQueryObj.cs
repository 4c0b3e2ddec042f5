/*
 * Sets an appointment's status, with a cancel reason, a ReAppointID and the acting user.
 */
namespace CydeVo.QueryObj
{
	public class SetApptStatusWithReasonQueryObj
	{
		#region Properties
		public int AppointmentId { get; set; }
		public int ApptStatusId { get; set; }
		public string CancelReason { get; set; }
		public int ReAppointID { get; set; }
		public string User { get; set; }
		#endregion
	}
}
