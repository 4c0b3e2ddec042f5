/*
 * Holds a facility ID with setting code and value strings.
 */
namespace CydeVo.QueryObj
{
	public class UpdateFacilitySettingQueryObj
	{
		public int FacilityID {get;set;}
		public string Code {get;set;}
		public string Value {get;set;}
	}
}
