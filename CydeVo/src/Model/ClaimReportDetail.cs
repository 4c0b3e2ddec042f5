namespace CydeVo.Model
{
    /// <summary>
    /// One charge line of a billing batch's claim report, under its carrier's totals.
    /// </summary>
    public class ClaimReportDetail
    {
        public int CarrierID { get; set; }
        public int PatientID { get; set; }
        public int ClaimID { get; set; }
        public int ChargeID { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Total { get; set; }
    }
}
