/*
 * Pairs a facility ID with a setting code string, which is null until set.
 */
namespace CydeVo.QueryObj
{
	public class GetFacilitySettingQueryObj
	{
		public int FacilityID {get;set;}
		public string Code {get;set;}
	}
}
