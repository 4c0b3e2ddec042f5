/*
 * Pairs a Vert with its Obvetro and Listing text, for a username.
 */
namespace CydeVo.QueryObj
{
	public class ObvetroAndListingQueryObj
	{
		public string Username {get;set;}
		public string Vert {get;set;}
		public string Obvetro {get;set;}
		public string Listing {get;set;}
	}
}
