/*
 * Pairs a facility ID with a decimal discount, both zero by default.
 */
namespace CydeVo.QueryObj
{
	public class UpdateContractSetupDiscountQueryObj
	{
		public int FacilityID {get;set;}
		public decimal Discount {get;set;}
	}
}
