/*
 * Holds an ID with both a charge ID and a claim ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdateErnTranQueryObj
    {
        public int ID { get; set; }
        public int ChargeID { get; set; }
        public int ClaimID { get; set; }
    }
}
