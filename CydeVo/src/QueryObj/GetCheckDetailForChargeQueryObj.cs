/*
 * Pairs a check ID with a charge ID, both defaulting to 0.
 */
namespace CydeVo.QueryObj
{
    public class GetCheckDetailForChargeQueryObj
    {
        public int CheckID { get; set; }
        public int ChargeID { get; set; }
    }
}
