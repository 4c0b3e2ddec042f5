/*
 * Carries a charge group ID and user for the forget-pending-charges call.
 */
namespace CydeVo.QueryObj
{
	public class ForgetPendingChargesQueryObj
	{
		#region Properties
		public int ChargeGroupID { get; set; }
		public string User { get; set; }
		#endregion
	}
}
