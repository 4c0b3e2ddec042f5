/*
 * Holds a single search-text string; if it is never set, it stays null.
 */
namespace CydeVo.QueryObj
{
	public class LoincViewSearchQueryObj
	{
		public string SearchText {get;set;}
	}
}
