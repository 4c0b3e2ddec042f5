/*
 * Looks a carrier up by its string code alone.
 */
namespace CydeVo.QueryObj
{
	public class GetCarrierQueryObj
	{
		#region Properties
		public string Code { get; set; }
		#endregion
	}
} 
