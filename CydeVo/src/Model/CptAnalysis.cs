namespace CydeVo.Model
{
    /// <summary>
    /// Units, charges and primary collections of one CPT code or item for a region, state and
    /// payer.
    /// </summary>
    public class CptAnalysis
    {
        public string Region { get; set; }
        public string State { get; set; }
        public string PayerID { get; set; }
        public string MasterCarrier { get; set; }
        public string Carrier { get; set; }
        public string CptCode { get; set; }
        public string Item { get; set; }
        public int Units { get; set; }
        public decimal Charges { get; set; }
        public decimal AvgUnitPrice { get; set; }
        public decimal AvgPriColl { get; set; }
        public decimal PriCollPerc { get; set; }
    }
}
