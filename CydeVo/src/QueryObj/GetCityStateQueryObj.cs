/*
 * Wraps a single Zip string, which is null until a caller assigns it.
 */
namespace CydeVo.QueryObj
{
	public class GetCityStateQueryObj
	{
		public string Zip {get;set;}
	}
}
