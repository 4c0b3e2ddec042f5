/*
 * Carries a charge ID, a user and the memo text value.
 */
namespace CydeVo.QueryObj
{
    public class InsertChargeMemoQueryObj
    {
        public int ChargeID { get; set; }
        public string User { get; set; }
        public string Value { get; set; }
    }
}
