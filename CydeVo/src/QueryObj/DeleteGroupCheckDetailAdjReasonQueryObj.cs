/*
 * Pairs a group check ID with a charge ID, both plain ints.
 */
namespace CydeVo.QueryObj
{
    public class DeleteGroupCheckDetailAdjReasonQueryObj
    {
        public int GroupCheckID { get; set; }
        public int ChargeID { get; set; }
    }
}
