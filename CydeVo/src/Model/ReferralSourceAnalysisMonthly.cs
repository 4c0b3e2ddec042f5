using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// Referral source counts month by month, totalled over everything, by consultant and by
    /// location. The lists stay null until the service fills them.
    /// </summary>
    public class ReferralSourceAnalysisMonthly
    {
        public List<DashboardStatCountByMonth> GrandTotals { get; set; }
        public List<DashboardStatCountByMonth> TotalByConsultant { get; set; }
        public List<DashboardStatCountByMonth> TotalByLocation { get; set; }
    }
}
