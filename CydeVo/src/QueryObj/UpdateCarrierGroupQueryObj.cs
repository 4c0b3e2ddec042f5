/*
 * Updates a carrier group's code and description by ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateCarrierGroupQueryObj
	{
		#region Properties
		public int ID { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
		#endregion
	}
} 
