/*
 * Holds an ID, a facility ID, and Value, Reason and SID strings.
 */
namespace CydeVo.QueryObj
{
	public class ReviewRequestQueryObj
	{
		public int ID {get;set;}
		public int FacilityID {get;set;}
		public string Value {get;set;}
		public string Reason {get;set;}
		public string SID {get;set;}
	}
}
