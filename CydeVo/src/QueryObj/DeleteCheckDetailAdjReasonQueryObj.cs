/*
 * Pairs a check ID with a charge ID, each defaulting to 0.
 */
namespace CydeVo.QueryObj
{
    public class DeleteCheckDetailAdjReasonQueryObj
    {
        public int CheckID { get; set; }
        public int ChargeID { get; set; }
    }
}
