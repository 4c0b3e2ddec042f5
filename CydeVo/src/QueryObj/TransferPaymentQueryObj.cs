/*
 * Carries the From payment, charge and patient IDs, a decimal amount, the To patient ID, a user
 * and a reason.
 */
namespace CydeVo.QueryObj
{
    public class TransferPaymentQueryObj
    {
        public int FromPmtID { get; set; }
        public int FromChgID { get; set; }
        public int FromPatientID { get; set; }
        public decimal Amount { get; set; }
        public int ToPatientID { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
