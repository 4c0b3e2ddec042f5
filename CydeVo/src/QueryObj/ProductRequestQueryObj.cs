/*
 * Holds an AllianceID and an Approved value, which is an int, not a bool.
 */
namespace CydeVo.QueryObj
{
	public class ProductRequestQueryObj
	{
		public int AllianceID {get;set;}
		public int Approved {get;set;}
	}
}
