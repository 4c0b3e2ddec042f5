/*
 * Wraps one category string, which is null until a caller sets it.
 */
namespace CydeVo.QueryObj
{
	public class ProcedureCptListByCategoryQueryObj
	{
		public string Category {get;set;}
	}
}
