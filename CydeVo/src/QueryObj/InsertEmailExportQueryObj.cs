/*
 * Holds a facility ID with user, provider, tag and URL strings.
 */
namespace CydeVo.QueryObj
{
	public class InsertEmailExportQueryObj
	{
		public int FacilityID {get;set;}
		public string User {get;set;}
		public string Provider {get;set;}
		public string Tag {get;set;}
		public string Url {get;set;}
	}
}
