/*
 * Allowed is decimal?, so a caller can pass null for a carrier's code.
 */
namespace CydeVo.QueryObj
{
	public class UpdateCarrierCptCodeAllowedQueryObj
	{
		#region Properties

		public int CarrierID { get; set; }
		public string CptCode { get; set; }
		public decimal? Allowed { get; set; }

		#endregion
	}
} 
