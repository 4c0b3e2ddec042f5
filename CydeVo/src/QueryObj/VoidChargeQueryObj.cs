/*
 * Voids one charge, with the acting user and a reason.
 */
namespace CydeVo.QueryObj
{
	public class VoidChargeQueryObj
	{
		#region Properties
		public int ChargeID { get; set; }
		public string User { get; set; }
		public string Reason { get; set; }
		#endregion
	}
}
