/*
 * Selects charges by patient case ID and visit DateTime.
 */
using System;

namespace CydeVo.QueryObj
{
	public class GetChargeListQueryObj
	{
		#region Properties
		public int PatientCaseID { get; set; }
		public DateTime VisitDate { get; set; }
		#endregion
	}
}
