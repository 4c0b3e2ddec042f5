namespace CydeVo.Model
{
    /// <summary>
    /// The New York workers' compensation form of a claim.
    /// </summary>
    public class NYWC
    {
        public int ClaimID { get; set; }
    }
}
