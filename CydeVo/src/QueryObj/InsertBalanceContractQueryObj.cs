/*
 * Holds a new balance contract's values; Total is decimal, while StartDate is plain text.
 */
namespace CydeVo.QueryObj
{
    public class InsertBalanceContractQueryObj
    {
        public int PatientID { get; set; }
        public string Description { get; set; }
        public decimal Total { get; set; }
        public int DownPaymentID { get; set; }
        public string StartDate { get; set; }
    }
}
