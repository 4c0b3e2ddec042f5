/*
 * Builds and shows a daily doctor summary report for one date. Run fetches the summary through
 * ReportBp with the current user's connection string, binds each list in the result to a named
 * subreport in the report's detail band, renders the document and opens it in a report view form
 * through the main presenter. Progress text goes out through OnHasStatus, and a failed fetch stops
 * the run, leaving the exception message in ErrMsg instead of throwing.
 */
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using CydeVo;
using ZendeTor;
using ZalmeTec;

namespace NorroTra.Modules.Reports
{
    public class DailySummaryReport: IDisposable
    {
        /// <summary>
        /// The same date drives both the data query and the DateText parameter shown on the report.
        /// </summary>
        public DailySummaryReport(DateTime date)
        {
            ReportDate = date;
        }

        /// <summary>
        /// Raised only when a handler is attached; the last status of a successful run is an empty
        /// string, which clears the display.
        /// </summary>
        public event EventHandler<TextEventArgs> OnHasStatus;


        /// <summary>
        /// Empty after a successful fetch and set to the exception message after a failed one,
        /// since Run itself never throws for fetch errors.
        /// </summary>
        public string ErrMsg { get; private set; }
        private IUserInfo TheUser => Constants.TheUser;
        private DateTime ReportDate { get; set; }


        public void Run()
        {

            SetStatus("Retrieving data...");
            var data = GetData();
            // Null means either a caught exception, with ErrMsg set, or no data from the service,
            // with ErrMsg empty; in both cases no report is shown.
            if (data == null)
                return;

            DisplayReport(data);
        }

        private void SetStatus(string msg)
        {
            OnHasStatus?.Invoke(this, new TextEventArgs(msg));
        }

        private CydeVo.Model.DoctorDailyReport GetData()
        {
            {
                ErrMsg = "";
                try
                {
                    // The using block disposes bp even though the return happens inside it.
                    using (var bp = new ReportBp(TheUser.ConnectionString))
                    {
                        return bp.GetDoctorDailySummaryReport(ReportDate);
                    }
                }
                catch (Exception ex)
                {
                    ErrMsg = ex.Message;
                }
                return null;
            }
        }


        private void DisplayReport(CydeVo.Model.DoctorDailyReport data)
        {

            if (data == null)
                return;
            SetStatus("Creating Report ...");

            // Each subreport below is found by name anywhere in the detail band, nested controls
            // included, so a layout whose control names differ yields null from FindControl and
            // fails at ReportSource.
            XtraReport rpt = new ZalmeTec.DoctorDailyReport();
            Methods.ApplyRptParam(rpt, "DateText", ReportDate.NiceDate());
            Methods.ApplyRptParam(rpt, "Clinic", TheUser.LocationName);

            ((XRSubreport)rpt.Bands[BandKind.Detail].FindControl("rptDailySnapPayments",true)).ReportSource.DataSource = data.DoctorDailySnapPaymentsReports;
            ((XRSubreport)rpt.Bands[BandKind.Detail].FindControl("rptDailySnapCharges", true)).ReportSource.DataSource = data.DoctorDailySnapChargesReports;
            ((XRSubreport)rpt.Bands[BandKind.Detail].FindControl("rptDailySnapCollections", true)).ReportSource.DataSource = data.DoctorDailySnapCollectionsReports;
            ((XRSubreport)rpt.Bands[BandKind.Detail].FindControl("rptDailySnapVoidRef", true)).ReportSource.DataSource = data.DoctorDailySnapVoidReports;
            ((XRSubreport)rpt.Bands[BandKind.Detail].FindControl("rptDailySnapNps", true)).ReportSource.DataSource = data.DoctorDailySnapNpReports;
            ((XRSubreport)rpt.Bands[BandKind.Detail].FindControl("rptDailySnapExceptions", true)).ReportSource.DataSource = data.DoctorDailySnapExceptionsReports;
            ((XRSubreport)rpt.Bands[BandKind.Detail].FindControl("rptDailySnapExceptionDetails", true)).ReportSource.DataSource = data.DoctorDailySnapExceptionDetailsReports;
            ((XRSubreport)rpt.Bands[BandKind.Detail].FindControl("rptApptSummary", true)).ReportSource.DataSource = data.DoctorDailyApptSummaryReports;
            // Runs after every data source is bound, so the pages the view receives already hold
            // all sections.
            rpt.CreateDocument();

            var v = TheUser.GetReportView();
            var f = Methods.InitializeForm((System.Windows.Forms.Control)(object)v, "Daily Summary Report", true, true);
            v.Initialize(rpt, 0, "Daily Summary Report", "Your report is attached", "", true, ReportDate, "", null);

            TheUser.MainPresenter.SlickLoadForm(f);


            // Clears the progress text once the form is loaded.
            SetStatus("");

        }

        #region IDisposable Support
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls no-ops.
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }



        #endregion
    }
}
