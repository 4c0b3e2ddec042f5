/*
 * Name, gender and DOB values for the record with this ID. DOB is a string here, not a DateTime.
 */
namespace CydeVo.QueryObj
{
	public class UpdatePortalQueryObj
	{
		public int ID {get;set;}
		public string Title {get;set;}
		public string FirstName {get;set;}
		public string LastName {get;set;}
		public string MiddleName {get;set;}
		public string NickName {get;set;}
		public string Gender {get;set;}
		public string DOB {get;set;}
	}
}
