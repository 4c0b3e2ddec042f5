/*
 * Holds product, user, OptOut and email values; the constructor presets Email to empty.
 */
namespace CydeVo.QueryObj
{
	public class ProductNewsletterQueryObj
	{
		public ProductNewsletterQueryObj()
		{
			Email = "";
		}
		
		public int ProductID {get;set;}
		public int UserID {get;set;}
		public bool OptOut {get;set;}
		public string Email {get;set;}
	}
}
