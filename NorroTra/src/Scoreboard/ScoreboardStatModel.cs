using System.Drawing;

namespace NorroTra.Model
{
    /// <summary>
    /// One figure on the scoreboard as ScoreboardPresenter assembles it from the group's stat, its
    /// calculated value and its goal, for ScoreboardStatPresenter to show.
    /// </summary>
    public class ScoreboardStatModel
    {
        public int ScoreboardGroupID { get; set; }
        public int ScoreboardStatID { get; set; }
        public string TimeRange { get; set; }
        public int Ordinal { get; set; }
        public string StatName { get; set; }
        public string DataType { get; set; }
        public string Calculation { get; set; }
        public string Goal { get; set; }
        public bool Lower { get; set; }
        public Color Color { get; set; }
    }
}
