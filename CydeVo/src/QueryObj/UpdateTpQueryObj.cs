/*
 * Values for the Tp with this ID. StartDate and ExpDate are nullable, so either may be left empty.
 */
using System;

namespace CydeVo.QueryObj
{
	public class UpdateTpQueryObj
	{
		public int ID {get;set;}
		public int Visits {get;set;}
		public DateTime? StartDate {get;set;}
		public DateTime? ExpDate {get;set;}
		public bool NoReExam {get;set;}
		public string StageOfCare {get;set;}
		public string FreqDesc {get;set;}
	}
}
