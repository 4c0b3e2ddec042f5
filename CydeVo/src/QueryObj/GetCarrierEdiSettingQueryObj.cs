/*
 * Keys a carrier EDI setting lookup by carrier ID and integer setting ID.
 */
namespace CydeVo.QueryObj
{
	public class GetCarrierEdiSettingQueryObj
	{
		#region Properties
		public int CarrierID { get; set; }
		public int EDISettingID { get; set; }
		#endregion
	}
} 
