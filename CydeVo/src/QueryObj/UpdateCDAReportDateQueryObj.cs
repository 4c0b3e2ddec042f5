/*
 * Pairs a CDAID with a ReportDate that is kept as a string.
 */
namespace CydeVo.QueryObj {
    public class UpdateCDAReportDateQueryObj {
        public int CDAID { get; set; }
        public string ReportDate { get; set; }
    }
}
