/*
 * Selects bulk-billing charges by invoice ID and ClmID.
 */
namespace CydeVo.QueryObj
{
	public class GetChargesForBulkBillingByInvoiceQueryObj
	{
		#region Properties
		public int InvoiceID { get; set; }
		public int ClmID { get; set; }
		#endregion
	}
} 
