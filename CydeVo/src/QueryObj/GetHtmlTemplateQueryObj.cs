/*
 * Wraps one template code string, which is null until a caller sets it.
 */
namespace CydeVo.QueryObj
{
	public class GetHtmlTemplateQueryObj
	{
		public string Code {get;set;}
	}
}
