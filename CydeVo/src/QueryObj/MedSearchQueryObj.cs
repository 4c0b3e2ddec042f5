/*
 * Pairs a Tty string with search text, both null until set.
 */
namespace CydeVo.QueryObj
{
	public class MedSearchQueryObj
	{
		public string Tty {get;set;}
		public string SearchText {get;set;}
	}
}
