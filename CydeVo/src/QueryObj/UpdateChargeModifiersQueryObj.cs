/*
 * Carries four modifier strings, Mod1 to Mod4, and int Units for one charge by ID, with the User.
 */
namespace CydeVo.QueryObj
{
	public class UpdateChargeModifiersQueryObj
	{
		public int ID {get;set;}
		public string Mod1 {get;set;}
		public string Mod2 {get;set;}
		public string Mod3 {get;set;}
		public string Mod4 {get;set;}
		public int Units {get;set;}
		public string User {get;set;}
	}
}
