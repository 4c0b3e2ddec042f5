/*
 * Holds user and facility IDs with a setting code string.
 */
namespace CydeVo.QueryObj
{
	public class GetUserFacilitySettingsQueryObj
	{
		public int UserID {get;set;}
		public int FacilityID {get;set;}
		public string Code {get;set;}
	}
}
