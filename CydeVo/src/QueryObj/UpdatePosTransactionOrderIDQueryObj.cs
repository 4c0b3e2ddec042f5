/*
 * Sets the OrderID string on one POS transaction, named by its integer ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePosTransactionOrderIDQueryObj
    {
        public int ID { get; set; }
        public string OrderID { get; set; }
    }
}
