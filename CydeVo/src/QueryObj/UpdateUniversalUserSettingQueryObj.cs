/*
 * Holds a user ID with setting code and value strings.
 */
namespace CydeVo.QueryObj
{
	public class UpdateUniversalUserSettingQueryObj
	{
		public int UserID {get;set;}
		public string Code {get;set;}
		public string Value {get;set;}
	}
}
