/*
 * Approval flag, username and comment for the product request with this ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateProductRequestQueryObj
	{
		public int ID {get;set;}
		public bool Approved {get;set;}
		public string Username {get;set;}
		public string Comment {get;set;}
	}
}
