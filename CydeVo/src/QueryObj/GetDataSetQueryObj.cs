/*
 * Wraps one SQL string, which is null until assigned.
 */
namespace CydeVo.QueryObj
{
	public class GetDataSetQueryObj
	{
		public string Sql {get;set;}
	}
}
