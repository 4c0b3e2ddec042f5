/*
 * Pairs a record ID with a down-payment ID, both zero when unset.
 */
namespace CydeVo.QueryObj
{
    public class UpdateBalanceContractDownPaymentIDQueryObj
    {
        public int ID { get; set; }
        public int DownPaymentID { get; set; }
    }
}
