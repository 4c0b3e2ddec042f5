/*
 * Holds facility, patient and case IDs, a list of Diag models, and a username preset to empty.
 */
using System.Collections.Generic;
using CydeVo.Model;

namespace CydeVo.QueryObj
{
	public class UpdatePatientCaseDiagsQueryObj
	{
		public int FacilityID { get; set; }
		public int PatientID { get; set; }
		public int PatientCaseID { get; set; }
		public List<Diag> Diags { get; set; }
		public string Username { get; set; } = "";
	}
}
