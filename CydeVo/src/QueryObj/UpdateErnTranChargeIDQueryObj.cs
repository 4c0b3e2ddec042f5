/*
 * Pairs an ID with a charge ID, both plain ints.
 */
namespace CydeVo.QueryObj
{
    public class UpdateErnTranChargeIDQueryObj
    {
        public int ID { get; set; }
        public int ChargeID { get; set; }
    }
}
