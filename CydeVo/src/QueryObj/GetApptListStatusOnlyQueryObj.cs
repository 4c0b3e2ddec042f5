/*
 * Gives from and to dates, both strings, for a status-only appointment list.
 */
namespace CydeVo.QueryObj
{
	public class GetApptListStatusOnlyQueryObj
	{
		#region Properties
		public string ApptDateFrom { get; set; }
		public string ApptDateTo { get; set; }
		#endregion
	}
}
