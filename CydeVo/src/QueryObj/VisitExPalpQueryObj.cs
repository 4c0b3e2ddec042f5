/*
 * Carries a visit, an OrthoRegionID, a LeftRight flag, a Name and a Field, together with the new
 * Value.
 */
namespace CydeVo.QueryObj
{
	public class VisitExPalpQueryObj
	{
		public int VisitID {get;set;}
		public int OrthoRegionID {get;set;}
		public bool LeftRight {get;set;}
		public string Name {get;set;}
		public string Field {get;set;}
		public string Value {get;set;}
	}
}
