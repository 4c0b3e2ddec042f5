/*
 * Inserts several ApptMin appointments for one patient; initializers give zero IDs, empty strings
 * and an empty, non-null list.
 */
using CydeVo.Model;
using System.Collections.Generic;
namespace CydeVo.QueryObj
{
	public class InsertAppointmentsQueryObj
	{
		#region Properties
		public int FacilityID { get; set; } = 0;
		public int PatientID { get; set; } = 0;
		public List<ApptMin> Appointments { get; set; } = new List<ApptMin>();
		public string Note { get; set; } = "";
		public string Username { get; set; } = "";
		#endregion
	}
}
