/*
 * Carries every field of the sublux query, Vert, LeftRight, SubluxTypeCode and Value, plus a
 * Technique string.
 */
namespace CydeVo.QueryObj
{
	public class SubluxTechniqueQueryObj
	{
		public string Vert {get;set;}
		public bool LeftRight {get;set;}
		public string SubluxTypeCode {get;set;}
		public RenvatecState Value {get;set;}
		public string Technique {get;set;}
	}
}
