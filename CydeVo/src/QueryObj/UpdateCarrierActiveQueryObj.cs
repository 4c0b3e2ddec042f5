/*
 * Sets a carrier's Active flag by its ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateCarrierActiveQueryObj
	{
		#region Properties
		public int ID { get; set; }
		public bool Active { get; set; }
		#endregion
	}
}
