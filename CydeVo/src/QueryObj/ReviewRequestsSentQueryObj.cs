/*
 * Names a facility and a patient, with a date range whose ends may be null.
 */
using System;

namespace CydeVo.QueryObj
{
	public class ReviewRequestsSentQueryObj
	{
		public int FacilityID {get;set;}
		public int PatientID {get;set;}
		public DateTime? DateFrom {get;set;}
		public DateTime? DateTo {get;set;}
	}
}
