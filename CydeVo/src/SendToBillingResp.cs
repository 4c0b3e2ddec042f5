/*
 * Holds SendToBilling and SentToBilling flags, both false by default.
 */
namespace CydeVo
{
    public class SendToBillingResp
    {
        public bool SendToBilling { get; set; }
        public bool SentToBilling { get; set; }
        public SendToBillingResp() { }
    }
}
