/*
 * Sets the Forwarded flag of one charge.
 */
namespace CydeVo.QueryObj
{
	public class UpdateChargeForwardedQueryObj
	{
		#region Properties
		public int ChargeID { get; set; }
		public bool Forwarded { get; set; }
		#endregion
	}
} 
