/*
 * Combines an AllianceID, a FacilityID and a Consultant with a nullable date range and separate
 * int Year, Month and Period values.
 */
using System;

namespace CydeVo.QueryObj
{
	public class StatsQueryObj
	{
		public int AllianceID {get;set;}
		public int FacilityID {get;set;}
		public string Consultant {get;set;}
		public DateTime? DateFrom {get;set;}
		public DateTime? DateTo {get;set;}
		public int Year {get;set;}
		public int Month {get;set;}
		public int Period {get;set;}
	}
}
