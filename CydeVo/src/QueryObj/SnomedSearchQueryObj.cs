/*
 * Wraps one search-text string, which is null unless a caller sets it.
 */
namespace CydeVo.QueryObj
{
	public class SnomedSearchQueryObj
	{
		public string SearchText {get;set;}
	}
}
