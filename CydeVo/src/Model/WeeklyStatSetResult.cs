using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// Weekly sign-in stats for a date range: totals per week, per consultant and per location.
    /// The lists stay null until the service fills them.
    /// </summary>
    public class WeeklyStatSetResult
    {
        public List<WeeklyStatCorp> Summary { get; set; }
        public List<WeeklyStatCorp> ConsultantSummary { get; set; }
        public List<WeeklyStatCorp> Detail { get; set; }
    }
}
