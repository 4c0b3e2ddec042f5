namespace CydeVo.Model
{
    /// <summary>
    /// The carrier an ERN payer resolves to, and its master carrier group (0 when it has none).
    /// </summary>
    public class GetErnCarrierResult
    {
        public int CarrierID { get; set; }
        public int CarrierGroupID { get; set; }
    }
}
