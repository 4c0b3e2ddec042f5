/*
 * Identifies a check-in by patient, appointment and string date.
 */
namespace CydeVo.QueryObj
{
	public class GetCheckinInfoQueryObj
	{
		#region Properties
		public int PatientID { get; set; }
		public int AppointID { get; set; }
		public string ApptDate { get; set; }
		#endregion
	}
}
