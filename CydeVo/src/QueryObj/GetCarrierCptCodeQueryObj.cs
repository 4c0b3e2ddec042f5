/*
 * Keys a carrier CPT code lookup by carrier ID and code string.
 */
namespace CydeVo.QueryObj
{
	public class GetCarrierCptCodeQueryObj
	{
		#region Properties
		public int CarrierID { get; set; }
		public string CptCode { get; set; }
		#endregion
	}
} 
