/*
 * Holds a carrier group ID and group check ID used to select carrier transactions.
 */
namespace CydeVo.QueryObj
{
    public class GetCarrierTransactionByGroupCheckIDQueryObj
    {
        public int CarrierGroupID { get; set; }
        public int GroupCheckID { get; set; }
    }
}
