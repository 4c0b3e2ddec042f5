/*
 * Sets the ClmInvID of one charge.
 */
namespace CydeVo.QueryObj
{
	public class UpdateChargeClmInvIDQueryObj
	{
		#region Properties
		public int ChargeID { get; set; }
		public int ClmInvID { get; set; }
		#endregion
	}
} 
