/*
 * Holds an ID, check and charge IDs, Rank and Units ints, GroupCode and ReasonCode strings, and a
 * decimal Adjust.
 */
namespace CydeVo.QueryObj
{
    public class InsertCheckDetailAdjReasonQueryObj
    {
        public int ID { get; set; }
        public int CheckID { get; set; }
        public int ChargeID { get; set; }
        public int Rank { get; set; }
        public int Units { get; set; }
        public string GroupCode { get; set; }
        public string ReasonCode { get; set; }
        public decimal Adjust { get; set; }
    }
}
