/*
 * Pairs a patient ID with a decimal amount, both zero by default.
 */
namespace CydeVo.QueryObj
{
	public class SelectPaymentQueryObj
	{
		public int PatientID { get; set; }
		public decimal Amount { get; set; }
	}
}
