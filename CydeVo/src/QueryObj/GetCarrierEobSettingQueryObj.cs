/*
 * Keys a carrier EOB setting lookup by carrier ID and string code.
 */
namespace CydeVo.QueryObj
{
	public class GetCarrierEobSettingQueryObj
	{
		#region Properties
		public int CarrierID { get; set; }
		public string Code { get; set; }
		#endregion
	}
} 
