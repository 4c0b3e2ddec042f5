/*
 * Pairs a check ID with a charge ID; both default to 0.
 */
namespace CydeVo.QueryObj
{
    public class GetPostCheckDetailQueryObj
    {
        public int CheckID { get; set; }
        public int ChargeID { get; set; }
    }
}
