using System;

namespace CydeVo.Model
{
    /// <summary>
    /// A claim as listed for a patient, case or carrier; the claim lists show it by ClaimID, DOS
    /// and CarrierID.
    /// </summary>
    public class Claim
    {
        public int ClaimID { get; set; }
        public DateTime DOS { get; set; }
        public int CarrierID { get; set; }
    }
}
