/*
 * Therapy log times together with a user, sign text and visit ID. Unlike the time-only variant,
 * neither time here can be null.
 */
using System;

namespace CydeVo.QueryObj
{
	public class UpdateTherapyLogTimeAndSignQueryObj
	{
		public string User {get;set;}
		public int TherapyLogID {get;set;}
		public DateTime StartTime {get;set;}
		public DateTime EndTime {get;set;}
		public string SignText {get;set;}
		public int VisitID {get;set;}
		public bool IsUtc {get;set;}
	}
}
