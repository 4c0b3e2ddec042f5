/*
 * Holds user and facility IDs with setting code and value strings.
 */
namespace CydeVo.QueryObj
{
	public class UpdateUserFacilitySettingQueryObj
	{
		public int UserID {get;set;}
		public int FacilityID {get;set;}
		public string Code {get;set;}
		public string Value {get;set;}
	}
}
