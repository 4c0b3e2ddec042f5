namespace ZendeTor
{
    /// <summary>
    /// A way to pay a contract: a stored payment profile (PaymentProfileID above 0) or a plain
    /// point-of-sale method (PaymentProfileID 0), with the text shown for it.
    /// </summary>
    public class PaymentMethod
    {
        public PaymentMethod(int paymentProfileId, int paymentMethodId, string description)
        {
            PaymentProfileID = paymentProfileId;
            PaymentMethodID = paymentMethodId;
            Description = description;
        }

        public int PaymentProfileID { get; set; }
        public int PaymentMethodID { get; set; }
        public string Description { get; set; }
    }
}
