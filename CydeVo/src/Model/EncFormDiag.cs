namespace CydeVo.Model
{
    /// <summary>
    /// The twelve diagnosis codes (A to L on the form) of one appointment's encounter form.
    /// </summary>
    public class EncFormDiag
    {
        public int AppointID { get; set; }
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
    }
}
