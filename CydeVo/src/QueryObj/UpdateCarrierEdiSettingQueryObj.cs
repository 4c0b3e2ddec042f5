/*
 * Sets a carrier's EDI setting, keyed by a string here, to a bool.
 */
namespace CydeVo.QueryObj
{
	public class UpdateCarrierEdiSettingQueryObj
	{
		#region Properties
		public int CarrierID { get; set; }
		public string EDISettingID { get; set; }
		public bool Value { get; set; }
		#endregion
	}
} 
