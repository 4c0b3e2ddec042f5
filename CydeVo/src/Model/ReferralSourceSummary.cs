namespace CydeVo.Model
{
    /// <summary>
    /// One row of the referral source summary: new patients from a source, with their charges and
    /// payments. The location, region, state and group fields are filled only for the breakdowns
    /// asked for.
    /// </summary>
    public class ReferralSourceSummary
    {
        public string Location { get; set; } = "";
        public string Region { get; set; } = "";
        public string State { get; set; } = "";
        public string RefSourceGroup { get; set; } = "";
        public string Code { get; set; } = "";
        public string RefSource { get; set; } = "";
        public int Count { get; set; }
        public decimal Charges { get; set; }
        public decimal Payments { get; set; }
    }
}
