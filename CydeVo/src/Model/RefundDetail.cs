/*
 * Wraps one ClaimChargeDetail with two flags, all set by its only constructor. The detail is a
 * class, so it is held by reference, and changes made through either reference are seen by both.
 */
namespace CydeVo.Model
{
    public class RefundDetail
    {
        public RefundDetail(ClaimChargeDetail chargeDetail, bool voidPrevAdj, bool voidPrevWriteOff) {
            ChargeDetail = chargeDetail;
            VoidPrevAdj = voidPrevAdj;
            VoidPrevWriteOff = voidPrevWriteOff;
        }

        public ClaimChargeDetail ChargeDetail { get; set; }
        public bool VoidPrevAdj { get; set; }
        public bool VoidPrevWriteOff { get; set; }
    }
}
