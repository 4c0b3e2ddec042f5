using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// An alliance's weekly stats for a year, with its accounts receivable figures. ArStat is
    /// null when none came back.
    /// </summary>
    public class CorpWeeklyStats
    {
        public List<WeeklyStat> WeeklyStats { get; set; }
        public ARStat ArStat { get; set; }
    }
}
