/*
 * Carries an ID with two boolean include flags, both false by default.
 */
namespace CydeVo.QueryObj
{
    public class GetPaymentQueryObj
    {
        public int ID { get; set; }
        public bool IncludePmtCharge { get; set; }
        public bool IncludeTransferLog { get; set; }
    }
}
