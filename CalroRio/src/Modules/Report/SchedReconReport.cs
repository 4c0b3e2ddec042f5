using System;
using ZalmeTec;

namespace CalroRio
{
    /// <summary>
    /// The schedule reconciliation report: the day's rows, then in the footer the count by status
    /// (xrSubreport1) and the collections (xrSubreport2); MainPresenter hands each its list.
    /// </summary>
    public class SchedReconReport : PlainReport
    {
        public SchedReconReport() : base("Schedule Reconciliation", PlainLayout.Table)
        {
            AddParameter("Company", typeof(string));
            AddParameter("Date", typeof(DateTime), null, false);
            AddParameter("CurrentTime", typeof(string));
            AddParameter("ViewAppointments", typeof(bool), false);
            AddParameter("ViewClaims", typeof(bool), false);
            AddParameter("ShowFuture", typeof(bool), false);
            AddSubreport("xrSubreport1", new PlainTableReport("Appointments by Status", "Desc", "Count"), null, ReportFooter);
            AddSubreport("xrSubreport2", new PlainTableReport("Collections", "Source", "Type", "PmtCode", "PmtDesc", "Amount"), null, ReportFooter);
        }
    }
}
