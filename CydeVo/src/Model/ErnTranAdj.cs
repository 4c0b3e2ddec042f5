namespace CydeVo.Model
{
    /// <summary>
    /// An adjustment of an ERN transaction, linked by ERNTranID, with its group and reason codes
    /// and their descriptions.
    /// </summary>
    public class ErnTranAdj
    {
        public int ID { get; set; }
        public int ERNTranID { get; set; }
        public string GroupCode { get; set; }
        public string GroupCodeDesc { get; set; }
        public string ReasonCode { get; set; }
        public string ReasonCodeDesc { get; set; }
        public decimal Amount { get; set; }
    }
}
