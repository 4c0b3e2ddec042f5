using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// Referral source counts for one period, totalled over everything, by consultant and by
    /// location. The lists stay null until the service fills them.
    /// </summary>
    public class ReferralSourceAnalysis
    {
        public List<DashboardStatCount> GrandTotals { get; set; }
        public List<DashboardStatCount> TotalByConsultant { get; set; }
        public List<DashboardStatCount> TotalByLocation { get; set; }
    }
}
