/*
 * Sets the ClmID of one charge.
 */
namespace CydeVo.QueryObj
{
	public class UpdateChargeClmIDQueryObj
	{
		#region Properties
		public int ChargeID { get; set; }
		public int ClmID { get; set; }
		#endregion
	}
} 
