/*
 * Has the fields of InsertCheckDetailAdjReasonQueryObj, except that ErnTranID and GroupCheckID
 * take the places of ID and CheckID.
 */
namespace CydeVo.QueryObj
{
    public class InsertGroupCheckDetailAdjReasonQueryObj
    {
        public int ErnTranID { get; set; }
        public int GroupCheckID { get; set; }
        public int ChargeID { get; set; }
        public int Rank { get; set; }
        public int Units { get; set; }
        public string GroupCode { get; set; }
        public string ReasonCode { get; set; }
        public decimal Adjust { get; set; }
    }
}
