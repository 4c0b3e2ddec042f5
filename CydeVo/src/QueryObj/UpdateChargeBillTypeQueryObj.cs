/*
 * Sets the bill type ID of one charge.
 */
namespace CydeVo.QueryObj
{
	public class UpdateChargeBillTypeQueryObj
	{
		#region Properties
		public int ChargeID { get; set; }
		public int BillTypeID { get; set; }
		#endregion
	}
} 
