namespace CydeVo.Model
{
    /// <summary>
    /// A charge of a claim as listed on the New York workers' compensation form.
    /// </summary>
    public class NYWCCharge
    {
        public int ClaimID { get; set; }
        public int ChargeID { get; set; }
    }
}
