/*
 * Holds an alliance ID and a year, both zero until a caller sets them.
 */
namespace CydeVo.QueryObj
{
	public class AllianceYearQueryObj
	{
		public int AllianceID {get;set;}
		public int Year {get;set;}
	}
}
