/*
 * Pairs an order identifier with a Results string for storing a payment query response.
 */
namespace CydeVo.QueryObj
{
    public class InsertOpenEdgePaymentQueryQueryObj
    {
        public string OrderID { get; set; }
        public string Results { get; set; }
    }
}
