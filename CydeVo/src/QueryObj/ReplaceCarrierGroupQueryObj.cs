/*
 * Gives the old and new carrier group IDs for a replacement.
 */
namespace CydeVo.QueryObj
{
	public class ReplaceCarrierGroupQueryObj
	{
		#region Properties
		public int OldId { get; set; }
		public int NewId { get; set; }
		#endregion
	}
} 
