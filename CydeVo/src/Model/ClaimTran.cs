namespace CydeVo.Model
{
    /// <summary>
    /// One charge line of a claim, linked to the claim by ClaimID. Diag1 to Diag12 hold the
    /// claim's diagnosis codes and DiagPointer the letters that point at them.
    /// </summary>
    public class ClaimTran
    {
        public int ClaimID { get; set; }
        public int ChargeID { get; set; }
        public string CPTCode { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public string DiagPointer { get; set; }
        public string Diag1 { get; set; }
        public string Diag2 { get; set; }
        public string Diag3 { get; set; }
        public string Diag4 { get; set; }
        public string Diag5 { get; set; }
        public string Diag6 { get; set; }
        public string Diag7 { get; set; }
        public string Diag8 { get; set; }
        public string Diag9 { get; set; }
        public string Diag10 { get; set; }
        public string Diag11 { get; set; }
        public string Diag12 { get; set; }
        public int Units { get; set; }
        public decimal Total { get; set; }
    }
}
