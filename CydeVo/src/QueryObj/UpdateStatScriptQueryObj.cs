/*
 * Pairs code and value strings, both null until assigned.
 */
namespace CydeVo.QueryObj
{
	public class UpdateStatScriptQueryObj
	{
		public string Code {get;set;}
		public string Value {get;set;}
	}
}
