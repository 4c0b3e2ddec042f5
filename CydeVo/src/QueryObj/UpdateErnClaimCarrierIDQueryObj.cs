/*
 * Pairs an ID with a carrier ID, both plain ints.
 */
namespace CydeVo.QueryObj
{
    public class UpdateErnClaimCarrierIDQueryObj
    {
        public int ID { get; set; }
        public int CarrierID { get; set; }
    }
}
