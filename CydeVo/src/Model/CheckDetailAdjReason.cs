namespace CydeVo.Model
{
    /// <summary>
    /// Adjustment reason split for one charge on a check. GroupCode and ReasonCode are stored as
    /// strings.
    /// </summary>
    public class CheckDetailAdjReason
    {
        public int ID { get; set; }
        public int GroupCheckID { get; set; }
        public int CheckID { get; set; }
        public int ChargeID { get; set; }
        public int Rank { get; set; }
        public int Units { get; set; }
        public string GroupCode { get; set; }
        public string ReasonCode { get; set; }
        public decimal Adjust { get; set; }

        public CheckDetailAdjReason()
        {
        }
    }
}
