/*
 * Like the sublux query without a SubluxTypeCode: only Vert, LeftRight and Value.
 */
namespace CydeVo.QueryObj
{
	public class SubluxSideQueryObj
	{
		public string Vert {get;set;}
		public bool LeftRight {get;set;}
		public RenvatecState Value {get;set;}
	}
}
