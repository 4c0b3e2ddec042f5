namespace CydeVo.Model
{
    /// <summary>
    /// One answered question of a problem's OAT, with the review and goal text the answer gave.
    /// </summary>
    public class ProblemOatQuestion
    {
        public ProblemOatQuestion()
        {
        }

        public ProblemOatQuestion(string Question, string Answer, string Review, string Goal, int Score)
        {
            this.Question = Question;
            this.Answer = Answer;
            this.Review = Review;
            this.Goal = Goal;
            this.Score = Score;
        }

        public int Ordinal { get; set; }
        public string Question { get; set; } = "";
        public string Answer { get; set; } = "";
        public string Review { get; set; } = "";
        public string Goal { get; set; } = "";
        public int Score { get; set; }
    }
}
