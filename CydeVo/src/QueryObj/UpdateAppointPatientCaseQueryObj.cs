/*
 * Carries the user, appointment, patient, one patient case ID and a list of case IDs for an
 * appointment.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
	public class UpdateAppointPatientCaseQueryObj
	{
		#region Properties
		public string User { get; set; }
		public int AppointID { get; set; }
		public int PatientCaseID { get; set; }
		public int PatientID { get; set; }
		public List<int> PatientCaseIds { get; set; }
		#endregion
	}
}
