/*
 * A VisitID with Name, Field and Value, all of them text apart from VisitID.
 */
namespace CydeVo.QueryObj
{
	public class VisitPalpQueryObj
	{
		public int VisitID {get;set;}
		public string Name {get;set;}
		public string Field {get;set;}
		public string Value {get;set;}
	}
}
