/*
 * Pairs a consultant ID with an alliance ID, both zero by default.
 */
namespace CydeVo.QueryObj
{
	public class GetConsultantFacilityListQueryObj
	{
		public int ConsultantID {get;set;}
		public int AllianceID {get;set;}
	}
}
