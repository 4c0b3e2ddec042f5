namespace CydeVo.Model
{
    /// <summary>
    /// The result of scoring one outcome assessment (OAT): Score in Unit (for example "%" or
    /// "/80"), the disability band as Label ("" when none is shown) and Answered, the count of
    /// answered questions as text.
    /// </summary>
    public class OatScore
    {
        public int Score { get; set; }
        public string Unit { get; set; } = "";
        public string Label { get; set; } = "";
        public string Answered { get; set; } = "";
    }
}
