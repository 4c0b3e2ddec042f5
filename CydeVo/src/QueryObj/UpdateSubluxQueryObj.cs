/*
 * Carries one Value for a Field at a Vert on the given visit.
 */
namespace CydeVo.QueryObj
{
	public class UpdateSubluxQueryObj
	{
		public int VisitID {get;set;}
		public string Vert {get;set;}
		public string Field {get;set;}
		public string Value {get;set;}
	}
}
