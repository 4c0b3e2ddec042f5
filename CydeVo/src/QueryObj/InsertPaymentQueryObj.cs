/*
 * Groups a user, patient, method, reason and Pos IDs, a decimal amount, RefNo and notes.
 */
namespace CydeVo.QueryObj
{
    public class InsertPaymentQueryObj
    {
        public string User { get; set; }
        public int PatientID { get; set; }
        /// <summary>
        /// Kept as a string, not a DateTime.
        /// </summary>
        public string PaymentDate { get; set; }
        public int PmtMethodID { get; set; }
        public decimal Amount { get; set; }
        public string RefNo { get; set; }
        public string Notes { get; set; }
        public int PmtReasonID { get; set; }
        public int PosID { get; set; }
    }
}
