/*
 * Three event data types for scoreboard settings: a group's statistic entry, a group ID with a
 * user ID and an apply-group ID, and a statistic's goal for a time range. Each is a plain holder
 * whose constructors copy their arguments into settable properties.
 */
using System;

namespace NorroTra
{
    public class ScoreboardGroupStatEventArgs : EventArgs
    {
        /// <summary>
        /// The full form sets the user, the description and the boolean Value, and leaves Ordinal
        /// at 0.
        /// </summary>
        public ScoreboardGroupStatEventArgs(int scoreboardGroupId, int userId, string description, int scoreboardStatId, string time_range, bool value)
        {
            ScoreboardGroupID = scoreboardGroupId;
            UserID = userId;
            Description = description;
            ScoreboardStatID = scoreboardStatId;
            TimeRange = time_range;
            Value = value;
        }

        /// <summary>
        /// The ordinal form leaves UserID at 0, Description null and Value false.
        /// </summary>
        public ScoreboardGroupStatEventArgs(int scoreboardGroupId, int scoreboardStatId, string time_range, int ordinal)
        {
            ScoreboardGroupID = scoreboardGroupId;
            ScoreboardStatID = scoreboardStatId;
            TimeRange = time_range;
            Ordinal = ordinal;
        }

        public int ScoreboardGroupID { get; set; }

        public int UserID { get; set; }

        public string Description { get; set; }

        public int ScoreboardStatID { get; set; }

        /// <summary>
        /// TimeRange is stored exactly as the time_range argument; nothing here checks its format.
        /// </summary>
        public string TimeRange { get; set; }

        public bool Value { get; set; }

        public int Ordinal { get; set; }
    }

    public class ApplyScoreboardGroupEventArgs : EventArgs
    {
        /// <summary>
        /// All three IDs are required, and none is checked for zero or negative values.
        /// </summary>
        public ApplyScoreboardGroupEventArgs(int scoreboardGroupId, int userId, int applyGroupId)
        {
            ScoreboardGroupID = scoreboardGroupId;
            UserID = userId;
            ApplyGroupID = applyGroupId;
        }

        public int ScoreboardGroupID { get; set; }

        public int UserID { get; set; }

        public int ApplyGroupID { get; set; }
    }

    public class ScoreboardStatGoalEventArgs : EventArgs
    {
        public ScoreboardStatGoalEventArgs(int scoreboardStatId, string time_range, string goal)
        {
            ScoreboardStatID = scoreboardStatId;
            TimeRange = time_range;
            Goal = goal;
        }

        public int ScoreboardStatID { get; set; }

        public string TimeRange { get; set; }

        /// <summary>
        /// Goal is kept as a string, so any parsing of it happens in whatever code receives the
        /// event.
        /// </summary>
        public string Goal { get; set; }
    }
}
