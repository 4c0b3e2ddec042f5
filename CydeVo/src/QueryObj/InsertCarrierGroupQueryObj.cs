/*
 * Carries the code and description of a new carrier group.
 */
namespace CydeVo.QueryObj
{
	public class InsertCarrierGroupQueryObj
	{
		#region Properties
		public string Code { get; set; }
		public string Description { get; set; }
		#endregion
	}
} 
