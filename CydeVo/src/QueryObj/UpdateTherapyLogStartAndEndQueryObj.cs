/*
 * New start and end for one therapy log, beside an IsUtc flag. An unset time defaults to
 * DateTime.MinValue.
 */
using System;

namespace CydeVo.QueryObj
{
	public class UpdateTherapyLogStartAndEndQueryObj
	{
		public int TherapyLogID {get;set;}
		public DateTime StartTime {get;set;}
		public DateTime EndTime {get;set;}
		public bool IsUtc {get;set;}
	}
}
