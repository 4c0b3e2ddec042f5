/*
 * Holds the inputs for inserting one appointment. These are the patient, facility, doctor, visit
 * code and status IDs, a string date, an integer start time, a length in minutes, and note, room
 * and user strings.
 */
namespace CydeVo.QueryObj
{
	public class InsertAppointQueryObj
	{
		#region Properties
		public int PatientID { get; set; }
		public int FacilityID { get; set; }
		public int DoctorID { get; set; }
		public int VisitCodeID { get; set; }
		public int ApptStatusID { get; set; }
		public string ApptDate { get; set; }
		public int StartTime { get; set; }
		public int Minutes { get; set; }
		public string Note { get; set; }
		public string Room { get; set; }
		/// <summary>
		/// PatientCaseIDs is a single string, not a list.
		/// </summary>
		public string PatientCaseIDs { get; set; }
		public string User { get; set; }
		public string GHLEventId { get; set; }
		public string GHLAppointmentId { get; set; }
		public bool OverrideSync { get; set; }
		#endregion
	}
}
