/*
 * Holds two user IDs, a facility ID and code, a username, an AppIdentity and a data string.
 */
namespace CydeVo.QueryObj
{
	public class UserFacilityQueryObj
	{
		public int ThisUserID {get;set;}
		public int UserID {get;set;}
		public int FacilityID {get;set;}
		public string FacilityCode {get;set;}
		public string Username {get;set;}
		public string AppIdentity {get;set;}
		public string Data {get;set;}
	}
}
