/*
 * Describes one scoreboard statistic within a group by ordinal, name, data type, calculation text,
 * goal, Lower flag and colour. Its strings default to null.
 */
namespace CydeVo.Model {
    public class ScoreboardStatModelWeb {
        public int ScoreboardGroupID { get; set; }
        public int ScoreboardStatID { get; set; }
        public string TimeRange { get; set; }
        public int Ordinal { get; set; }
        public string StatName { get; set; }
        public string DataType { get; set; }

        public string Calculation { get; set; }

        public string Goal { get; set; }
        public bool Lower { get; set; }
        public string Color { get; set; }
    }
}
