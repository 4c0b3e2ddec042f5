/*
 * Pairs a facility ID with an EdiHouseID, both zero by default.
 */
namespace CydeVo.QueryObj
{
	public class InsertNextEdiFileQueryObj
	{
		public int FacilityID {get;set;}
		public int EdiHouseID {get;set;}
	}
}
