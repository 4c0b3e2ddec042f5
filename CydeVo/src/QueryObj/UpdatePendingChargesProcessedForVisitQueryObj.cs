/*
 * Marks pending charges processed for one patient case and visit DateTime.
 */
using System;

namespace CydeVo.QueryObj
{
	public class UpdatePendingChargesProcessedForVisitQueryObj
	{
		public int PatientCaseID { get; set; }
		public DateTime VisitDate { get; set; }
	}
}
