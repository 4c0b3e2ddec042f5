/*
 * One Category and Code pair with its Value, tied to a TpID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateTpValueByTpIDQueryObj
	{
		public int TpID {get;set;}
		public string Category {get;set;}
		public string Code {get;set;}
		public string Value {get;set;}
	}
}
