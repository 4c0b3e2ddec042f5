namespace CydeVo.Model
{
    /// <summary>
    /// One OAT question the patient answered in the portal for a portal problem.
    /// </summary>
    public class PortalProblemOat
    {
        public int PortalProblemID { get; set; }
        public int OatID { get; set; }
        public int Ordinal { get; set; }
        public string Question { get; set; } = "";
        public string Answer { get; set; } = "";
        public string Review { get; set; } = "";
        public string Goal { get; set; } = "";
        public int Score { get; set; }
    }
}
