/*
 * Wraps one RxNorm string, which is null until a caller assigns it.
 */
namespace CydeVo.QueryObj
{
	public class MedSearchWithRxNormQueryObj
	{
		public string RxNorm {get;set;}
	}
}
