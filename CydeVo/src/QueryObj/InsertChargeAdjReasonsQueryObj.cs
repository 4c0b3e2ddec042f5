/*
 * Carries a check ID and charge ID for inserting adjustment reasons.
 */
namespace CydeVo.QueryObj
{
	public class InsertChargeAdjReasonsQueryObj
	{
		#region Properties
		public int CheckID { get; set; }
		public int ChargeID { get; set; }
		#endregion
	}
} 
