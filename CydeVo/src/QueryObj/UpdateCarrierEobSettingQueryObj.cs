/*
 * Sets a carrier's EOB setting, by code, to a string value.
 */
namespace CydeVo.QueryObj
{
	public class UpdateCarrierEobSettingQueryObj
	{
		#region Properties
		public int CarrierID { get; set; }
		public string Code { get; set; }
		public string Value { get; set; }
		#endregion
	}
} 
