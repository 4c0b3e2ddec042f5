/*
 * Adds a Technique string to Vert, LeftRight and a RenvatecState Value.
 */
namespace CydeVo.QueryObj
{
	public class SubluxSideTechniqueQueryObj
	{
		public string Vert {get;set;}
		public bool LeftRight {get;set;}
		public RenvatecState Value {get;set;}
		public string Technique {get;set;}
	}
}
