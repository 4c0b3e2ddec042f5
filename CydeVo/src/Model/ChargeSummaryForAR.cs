namespace CydeVo.Model
{
    /// <summary>
    /// Charge totals of one patient case and responsible party, summed into the ledger's
    /// accounts receivable figures. RespParty and StatusID hold the same codes as on Charge.
    /// </summary>
    public class ChargeSummaryForAR
    {
        public int PatientCaseID { get; set; }
        public int RespParty { get; set; }
        public int StatusID { get; set; }
        public decimal Total { get; set; }
        public decimal Paid { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        public decimal Balance { get; set; }
    }
}
