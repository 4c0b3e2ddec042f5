/*
 * Pairs a user ID with a facility ID, both zero by default.
 */
namespace CydeVo.QueryObj
{
	public class GetUserReportPermissionListQueryObj
	{
		public int UserID {get;set;}
		public int FacilityID {get;set;}
	}
}
