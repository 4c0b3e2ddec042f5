/*
 * Holds one error-log entry: login, version, facility, the ErrWhere and ErrMsg strings, and a
 * Displayed flag.
 */
namespace CydeVo.QueryObj
{
	public class LogErrorQueryObj
	{
		public string UserLogin {get;set;}
		public string Version {get;set;}
		public int FacilityID {get;set;}
		public string ErrWhere {get;set;}
		public string ErrMsg {get;set;}
		public bool Displayed {get;set;}
	}
}
