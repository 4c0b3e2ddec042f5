/*
 * Sets a carrier's string value for one coverage default entry.
 */
namespace CydeVo.QueryObj
{
	public class UpdateCarrierCoverageQueryObj
	{
		#region Properties
		public int CarrierID { get; set; }
		public int CarrierCoverageDefaultID { get; set; }
		public string Value { get; set; }
		#endregion
	}
} 
