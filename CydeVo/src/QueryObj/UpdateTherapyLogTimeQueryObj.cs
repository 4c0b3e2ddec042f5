/*
 * Therapy log times that may each be null, next to an IsUtc flag.
 */
using System;

namespace CydeVo.QueryObj
{
	public class UpdateTherapyLogTimeQueryObj
	{
		public int TherapyLogID {get;set;}
		public DateTime? StartTime {get;set;}
		public DateTime? EndTime {get;set;}
		public bool IsUtc {get;set;}
	}
}
