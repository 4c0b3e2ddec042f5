/*
 * Pairs a ManualID with a PaymentID, both plain integers.
 */
namespace CydeVo.QueryObj
{
    public class UpdateManualTransactionRefIDQueryObj
    {
        public int ManualID { get; set; }
        public int PaymentID { get; set; }
    }
}
