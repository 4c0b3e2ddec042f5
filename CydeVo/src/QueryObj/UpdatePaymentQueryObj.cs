/*
 * Carries an ID with a string PaymentDate, method and reason IDs, a decimal amount, RefNo and
 * notes, but no user.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePaymentQueryObj
    {
        public int ID { get; set; }
        public string PaymentDate { get; set; }
        public int PmtMethodID { get; set; }
        public decimal Amount { get; set; }
        public string RefNo { get; set; }
        public string Notes { get; set; }
        public int PmtReasonID { get; set; }
    }
}
