/*
 * Holds one ActiveOnly flag, which is false unless a caller sets it to true.
 */
namespace CydeVo.QueryObj
{
	public class GetSmokingOptionListQueryObj
	{
		public bool ActiveOnly {get;set;}
	}
}
