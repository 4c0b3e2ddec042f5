/*
 * Profile, contact, facility and role values for a user change, with no logic of its own.
 * ThisUserID and UserID are separate ints, so setting one leaves the other at 0.
 */
namespace CydeVo.QueryObj
{
	public class UpdateUserQueryObj
	{
		public string Username {get;set;}
		public string FirstName {get;set;}
		public string LastName {get;set;}
		public string Email {get;set;}
		public string MobilePhone {get;set;}
		public int OwnerID {get;set;}
		public int FacilityID {get;set;}
		public int FeatureID {get;set;}
		public int UserRoleID {get;set;}
		public bool FileVaultPrimary {get;set;}
		public int ThisUserID {get;set;}
		public int UserID {get;set;}
		public string Password {get;set;}
	}
}
