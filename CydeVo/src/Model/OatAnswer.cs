namespace CydeVo.Model
{
    /// <summary>
    /// One choice for an OAT question, with its score and the review and goal text templates it
    /// brings into the note.
    /// </summary>
    public class OatAnswer
    {
        public OatAnswer()
        {
        }

        /// <summary>
        /// Builds an answer in memory, as for the difficulty and work lists, where the choices are
        /// made from one stored answer's templates.
        /// </summary>
        public OatAnswer(int OatQuestionID, string Description, int Score, string Review, string Goal)
        {
            this.OatQuestionID = OatQuestionID;
            this.Description = Description;
            this.Score = Score;
            this.Review = Review;
            this.Goal = Goal;
        }

        public int OatQuestionID { get; set; }
        public string Description { get; set; } = "";
        public int Score { get; set; }
        public string Review { get; set; } = "";
        public string Goal { get; set; } = "";

        /// <summary>
        /// Dropdown text with the score in front, for example "(2) Moderate", the same form the
        /// difficulty choices use.
        /// </summary>
        public string Display => $"({Score}) {Description}";
    }
}
