/*
 * Pairs a PosID with a PaymentID, both plain integers.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePosTransactionRefIDQueryObj
    {
        public int PosID { get; set; }
        public int PaymentID { get; set; }
    }
}
