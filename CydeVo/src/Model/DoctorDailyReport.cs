/*
 * Bundles eight lists, one per section of a doctor's daily report, into one object. There is no
 * constructor, so every list stays null until a caller assigns it.
 */
namespace CydeVo.Model
{
    using System.Collections.Generic;
    public class DoctorDailyReport
    {
        public List<DoctorDailySnapPaymentsReport> DoctorDailySnapPaymentsReports { get; set; }
        public List<DoctorDailySnapChargesReport> DoctorDailySnapChargesReports { get; set; }
        public List<DoctorDailySnapCollectionsReport> DoctorDailySnapCollectionsReports { get; set; }
        public List<DoctorDailySnapVoidReport> DoctorDailySnapVoidReports { get; set; }
        public List<DoctorDailySnapNpReport> DoctorDailySnapNpReports { get; set; }
        /// <summary>
        /// Exception rows reuse ApptForSummary instead of a type of their own.
        /// </summary>
        public List<ApptForSummary> DoctorDailySnapExceptionsReports { get; set; }
        public List<DoctorDailySnapExceptionDetailsReport> DoctorDailySnapExceptionDetailsReports { get; set; }
        public List<DoctorDailyApptSummaryReport> DoctorDailyApptSummaryReports { get; set; }
    }
}
