/*
 * Sets the status ID of one charge.
 */
namespace CydeVo.QueryObj
{
	public class UpdateChargeStatusIDQueryObj
	{
		#region Properties
		public int ChargeID { get; set; }
		public int StatusID { get; set; }
		#endregion
	}
} 
