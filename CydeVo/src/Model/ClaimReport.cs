namespace CydeVo.Model
{
    /// <summary>
    /// Claim totals of a billing batch for one carrier; the detail lines join on CarrierID.
    /// </summary>
    public class ClaimReport
    {
        public int CarrierID { get; set; }
        public string Code { get; set; }
        public decimal Total { get; set; }
    }
}
