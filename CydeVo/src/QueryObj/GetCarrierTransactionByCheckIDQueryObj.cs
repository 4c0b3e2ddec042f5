/*
 * Holds a carrier ID and check ID pair used to select carrier transactions.
 */
namespace CydeVo.QueryObj
{
    public class GetCarrierTransactionByCheckIDQueryObj
    {
        public int CarrierID { get; set; }
        public int CheckID { get; set; }
    }
}
