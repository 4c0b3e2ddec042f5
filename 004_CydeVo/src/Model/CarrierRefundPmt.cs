namespace CydeVo.Model
{
    /// <summary>
    /// A refund payment taken from a carrier check. The ledger shows Amount as a positive value.
    /// </summary>
    public class CarrierRefundPmt
    {
        public decimal Amount { get; set; }
    }
}
