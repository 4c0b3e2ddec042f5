/*
 * Holds a new carrier CPT code row: carrier, code string, and decimal Allowed, Amount, Adjust and
 * PmtPerc values.
 */
namespace CydeVo.QueryObj
{
	public class InsertCarrierCptCodeQueryObj
	{
		#region Properties
		public int CarrierID { get; set; }
		public string CPTCode { get; set; }
		public decimal Allowed { get; set; }
		public decimal Amount { get; set; }
		public decimal Adjust { get; set; }
		public decimal PmtPerc { get; set; }
		#endregion
	}
} 
