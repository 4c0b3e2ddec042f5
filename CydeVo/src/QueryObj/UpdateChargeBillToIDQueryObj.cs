/*
 * Sets the bill-to ID on one charge, or on a list of charges that share one bill-to ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateChargeBillToIDQueryObj
	{
		#region Properties
		public int ChargeID { get; set; }
		public int BillToID { get; set; }
		#endregion
	}

	public class UpdateChargeListBillToIDQueryObj
	{
		#region Properties
		public System.Collections.Generic.List<int> ChargeIDs { get; set; }
		public int BillToID { get; set; }
		#endregion
	}
} 
