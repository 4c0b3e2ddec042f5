/*
 * Sets the CreditOrDebit string on one POS transaction, named by its integer ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePosTransactionCreditOrDebitQueryObj
    {
        public int ID { get; set; }
        public string CreditOrDebit { get; set; }
    }
}
