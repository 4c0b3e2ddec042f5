/*
 * Pairs a facility ID with an integer unit count.
 */
namespace CydeVo.QueryObj
{
	public class UpdateContractSetupUnitsQueryObj
	{
		public int FacilityID {get;set;}
		public int Units {get;set;}
	}
}
