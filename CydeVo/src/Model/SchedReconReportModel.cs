/*
 * Gathers three result lists into one model. No constructor sets them, so each is null until
 * assigned. The status type has the same Desc and Count shape as DoctorDailyApptSummaryReport.
 */
namespace CydeVo.Model
{
    using System.Collections.Generic;
    public class SchedReconReportModel
    {
        public List<SchedReconReport> SchedRecons { get; set; }
        public List<SchedReconStatusReport> SchedReconStatuses { get; set; }
        public List<SchedReconCollectionReport> SchedReconCollections { get; set; }
    }

    public class SchedReconStatusReport
    {
        public string Desc { get; set; }
        public int Count { get; set; }
    }

    public class SchedReconCollectionReport
    {
        /// <summary>
        /// Source and type each come both as a numeric ID and as text.
        /// </summary>
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public string Source { get; set; }
        public string Type { get; set; }
        public string PmtCode { get; set; }
        public string PmtDesc { get; set; }
        public decimal Amount { get; set; }
    }
}
