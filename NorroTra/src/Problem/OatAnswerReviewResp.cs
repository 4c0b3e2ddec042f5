namespace NorroTra.Modules.Problem
{
    /// <summary>
    /// The reading of one outcome questionnaire answer: its score, the review sentence and the
    /// goal it suggests. Score is -1 until an answer is matched.
    /// </summary>
    public class OatAnswerReviewResp
    {
        public int Score { get; set; } = -1;

        public string Review { get; set; } = "";

        public string Goal { get; set; } = "";
    }
}
