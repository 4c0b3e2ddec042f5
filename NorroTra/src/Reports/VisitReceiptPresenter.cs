/*
 * Loads one patient's visit receipt for a given date, then builds and renders a receipt report
 * from it and raises an event that carries the finished report. LoadData must run before
 * CreateReport, because CreateReport reads ReceiptData and the stored provider id.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using ZendeTor;

namespace NorroTra.Modules.Reports
{
    public class VisitReceiptPresenter : IDisposable
    {
        #region Private Properties

        private int RendProvID { get; set; }

        #endregion

        #region Public Properties

        public CydeVo.Model.VisitReceipt ReceiptData;

        #endregion

        #region Public Events

        public event EventHandler<ReportEventArgs> OnDisplayReport;

        #endregion

        #region Private Properties

        private IUserInfo TheUser { get { return Constants.TheUser; } }

        #endregion

        #region Public Methods
        public void LoadData(int patientId, DateTime visitDate, int rendProvId)
        {

            RendProvID = rendProvId;

            try
            {

                // The business object is opened with the current user's connection string and
                // disposed as soon as the receipt has been fetched.
                using (var bp = new CydeVo.ReportBp(TheUser.ConnectionString))
                {

                    ReceiptData = bp.GetVisitReceipt(patientId, visitDate);
                }



            }
            catch (Exception ex)
            {
                Methods.LogError("VisitReceiptPresenter.LoadData", ex);
                throw new Exception(ex.Message);
            }
        }

        public void CreateReport()
        {

            // A provider id of 0 falls back to the first charge's provider. With no charges it
            // stays 0, and that 0 is passed to the header.
            if (RendProvID == 0 && ReceiptData.ChargeList.Count > 0)
                RendProvID = ReceiptData.ChargeList[0].RendProvID;

            ZalmeTec.VisitReceipt rpt = new ZalmeTec.VisitReceipt()
            {
                DataSource = new List<CydeVo.Model.VisitReceipt>() { ReceiptData }
            };

            // The search with true also looks in nested controls. If no subreport has this name,
            // future appointments are left unbound.
            XRSubreport subRpt = (XRSubreport)rpt.FindControl("FutureAppts", true);
            if (subRpt != null)
            {
                subRpt.ReportSource.DataSource = ReceiptData.FutureApptList;
            }

            Methods.ApplyRptHeader(rpt, RendProvID);

            // The document is generated before the event is raised, so subscribers get a report
            // ready to show. With no subscribers it is built and then dropped.
            rpt.CreateDocument();

            OnDisplayReport?.Invoke(this, new ReportEventArgs(rpt, ReceiptData.PatientID));
        }



        #endregion

        #region IDisposable Support

        private bool disposedValue = false; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls do nothing after the first.
            if (!disposedValue)
            {
                if (disposing)
                {
                    ReceiptData = null;
                }

                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
