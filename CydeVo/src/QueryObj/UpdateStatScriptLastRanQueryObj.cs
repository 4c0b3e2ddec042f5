/*
 * Wraps one script code string, which is null until assigned.
 */
namespace CydeVo.QueryObj
{
	public class UpdateStatScriptLastRanQueryObj
	{
		public string Code {get;set;}
	}
}
