/*
 * Holds the single Order string for the bulk-billing charge list.
 */
namespace CydeVo.QueryObj
{
	public class GetChargesForBulkBillingQueryObj
	{
		#region Properties
		public string Order { get; set; }
		#endregion
	}
} 
