/*
 * Handles toolbar actions on the charge history grid, prints grid rows as a log entry report, and
 * opens web pages or HTML in WebView controls hosted in forms. The web loaders put the target URL
 * or HTML into the shared WebFormUrl or WebFormHtml property, attach a one-shot OnInitialized
 * handler, and show the form. Navigation happens only when the control raises OnInitialized, and
 * the handler reads whatever value the property holds at that moment. A small worker loads today's
 * scheduler data and raises one suggestion event per code, and the dispose support only records a
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NLog;
using CalroRio.Modules;
using CalroRio.Modules.Web;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.Billing;
using NorroTra.Modules.Pos;
using NorroTra.Modules.Reports;
using NorroTra.Modules.Scheduler;
using ZalmeTec;
using Exception = System.Exception;

namespace CalroRio
{
    public partial class MainPresenter : IMainPresenter, IDisposable
    {
        /// <summary>
        /// Chooses the action by tool key; a key not listed here does nothing.
        /// </summary>
        private void ChargeHistory_OnToolClick(object sender, ReportToolClickEventArgs e)
        {
            // The sender is cast directly, so a sender that is not a RepGridView throws
            // InvalidCastException.
            var grid = (RepGridView) sender;

            switch (e.ToolKey)
            {
                case "exit":
                    grid.ParentForm.Close();
                    break;

                case "print":
                    // Builds one log entry per row, in grid order, from the Entered and User cells
                    // and the row description.
                    var log = new List<LogEntry>();
                    foreach (UltraGridRow row in grid.Grid.Rows)
                    {
                        log.Add(new LogEntry(row.GDateTime("Entered"), row.GString("User"), row.GDescription()));
                    }
                    LogEntryReport(log, MyLoc.Company(), grid.ParentForm.Text, grid.DateText);
                    break;

                case "memo":
                    // A null ChargeIDs value skips the memo dialog, and the history is reloaded
                    // only when the dialog returns true.
                    var chargeIds = (List<int>) grid.GetValue("ChargeIDs");
                    if (chargeIds != null && Methods.ChargeMemoDialog(chargeIds))
                        ViewChargeHistory(grid, chargeIds);
                    break;

                case "hide_diag":
                    // Rows whose description starts with "Diagnosis" are hidden while the button
                    // is checked and shown otherwise; the caption names the action the next click
                    // will take.
                    var stateButton = grid.GetStateButton("hide_diag");
                    foreach (UltraGridRow r in grid.Grid.Rows)
                    {
                        if (r.GDescription().StartsWith("Diagnosis")) r.Hidden = stateButton.Checked;
                    }
                    stateButton.SharedProps.Caption = stateButton.Checked ? "Show Diagnosis Memos" : "Hide Diagnosis Memos";
                    break;
            }
        }

        private void LogEntryReport(List<LogEntry> data, string company, string title, string options)
        {
            // All four parameters and the data source are set before CreateDocument renders the
            // report, so the view receives a finished document.
            var rpt = new LogEntryReport();
            rpt.ApplyRptParam("Company", company);
            rpt.ApplyRptParam("Title", title);
            rpt.ApplyRptParam("Options", options);
            rpt.ApplyRptParam("CurrentTime", DateTime.Now.NiceDateTime());
            rpt.DataSource = data;
            rpt.CreateDocument();
            
            // The report view comes from TheUser and is cast to Control so it can be hosted in the
            // form.
            var rpVw = TheUser.GetReportView();
            var f = Methods.InitializeForm((Control) rpVw, "Report");
            rpVw.Initialize(rpt, 0, title, "Your report is attached", "");
            SlickLoadForm(f);
        }

        public bool CheckWebView2()
        {
            // The status text is cleared on both outcomes, so it shows only while the check runs.
            SetStatus("Checking on WebView2 Install ...");

            if (Methods.CheckWebView2())
            {
                SetStatus("");
                return true;
            }

            SetStatus("");
            return false;
        }

        private void LoadGoogle()
        {
            if (!CheckWebView2()) return;

            LoadWebForm("Google", "https://www.google.com");
        }

        private void LoadDashboard()
        {
            // The a flag is "1" when the role ranks above Admin or SysUser, IsCorporate or
            // IsConsultant is true; for example, a consultant gets a=1.
            var url = $"{TheUser.Location.GetFacilitySetting("WebResponseHandler")}/Dashboard?f={TheUser.Location.Key}&u={TheUser.DesktopUserID}&a={(TheUser.UserRole > UserRole.Admin || TheUser.SysUser || TheUser.IsCorporate || TheUser.IsConsultant ? "1" : "0")}";

            // An open dashboard control is reused and re-navigated, and a new form is created only
            // when none exists or it was disposed.
            if (DashboardWebView != null && !DashboardWebView.IsDisposed)
                DashboardWebView.Initialize(url);
            else
            {
                DashboardWebView = GetWebCtrl(url);
                var f = new ControlForm();
                f.InitializeForm(DashboardWebView, "Dashboard");
                SlickLoadForm(f);
            }
        }

        /// <summary>
        /// Shared by every URL-based loader, so the most recent assignment wins.
        /// </summary>
        private string WebFormUrl { get; set; }

        private string WebFormHtml { get; set; }

        public void LoadWebForm(string title, string url)
        {
            try
            {
                // Set before the control exists so the OnInitialized handler can read it later.
                WebFormUrl = url;
                var f = new ControlForm();
                var ctrl = new WebView();
                ctrl.OnInitialized += WebView_OnInitialized;
                f.InitializeForm(ctrl, title);
                SlickLoadForm(f);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "LoadWebForm");
            }
        }

        public void LoadWebFormWithHtml(string title, string html)
        {
            try
            {
                WebFormHtml = html;
                var f = new ControlForm();
                var ctrl = new WebView();
                ctrl.OnInitialized += WebView_OnInitializedForHtml;
                f.InitializeForm(ctrl, title);
                SlickLoadForm(f);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "LoadWebFormWithHtml");
            }
        }

        public IWebView GetWebCtrlNarrow()
        {
            // Returns a new control each call with no initialization handler attached, so the
            // caller must navigate it.
            return new WebViewNarrow();
        }

        public IWebView GetWebCtrl()
        {
            return new WebView();
        }

        private WebView GetWebCtrl(string url)
        {
            try
            {
                // Besides building the control, this overwrites the shared URL; null is returned
                // only when an exception was caught and displayed.
                WebFormUrl = url;
                var ctrl = new WebView();
                ctrl.OnInitialized += WebView_OnInitialized;
                return ctrl;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "GetWebCtrl");
            }

            return null;
        }

        /// <summary>
        /// Navigates once, then unsubscribes, so later OnInitialized events from the same control
        /// do not navigate again.
        /// </summary>
        private void WebView_OnInitialized(object sender, EventArgs e)
        {
            ((WebView) sender).Initialize(WebFormUrl);
            ((WebView) sender).OnInitialized -= WebView_OnInitialized;
        }

        private void WebView_OnInitializedForHtml(object sender, EventArgs e)
        {
            ((WebView) sender).NavigateToString(WebFormHtml);
            ((WebView) sender).OnInitialized -= WebView_OnInitializedForHtml;
        }

        /// <summary>
        /// Blocks until the dialog closes; the using blocks then dispose both the form and the
        /// control. Returns whether the form was closed with its close button.
        /// </summary>
        public bool LoadWebFormModal(string title, string url, int width, int height)
        {
            WebFormUrl = url;
            using (var f = new ControlForm())
            using (var ctrl = new WebView())
            {
                ctrl.OnInitialized += WebView_OnInitialized;
                ctrl.Width = width;
                ctrl.Height = height;
                f.InitializeForm(ctrl, title);
                f.ShowDialog();

                return f.CloseButtonClicked;
            }
        }

        public bool LoadWebFormModalWithHtml(string title, string html, int width, int height, EventHandler<TextEventArgs> messageReceivedHandler = null)
        {
            WebFormHtml = html;
            using (var f = new ControlForm())
            using (var ctrl = new WebView())
            {
                ctrl.OnInitialized += WebView_OnInitializedForHtml;
                if (messageReceivedHandler != null)
                {
                    ctrl.OnMessageReceived += messageReceivedHandler;
                }
                // A width or height of zero or less keeps the control's default size.
                if (width > 0) ctrl.Width = width;
                if (height > 0) ctrl.Height = height;
                f.InitializeForm(ctrl, title);
                f.ShowDialog();
                // Detached after the dialog returns, in case initialization never fired while it
                // was open.
                ctrl.OnInitialized -= WebView_OnInitializedForHtml;
                return f.CloseButtonClicked;
            }
        }

        /// <summary>
        /// Forwards the log id to every BillingView that GetControls returns; with none, nothing
        /// happens.
        /// </summary>
        public void WaitOnEdiTest(int logId)
        {
            foreach (var view in GetControls<BillingView>())
            {
                view.WaitOnEdiTest(logId);
            }
        }

        /// <summary>
        /// Start loads today's appointments for the list and for the schedule, then raises
        /// OnAddSuggestion once per code from the list load, in that order.
        /// </summary>
        private class LoadSchedulerDataWork
        {
            public LoadSchedulerDataWork(ISchedulerData schedData)
            {
                SchedData = schedData;
            }

            public event EventHandler<CodeAndDescriptionEventArgs> OnAddSuggestion;

            private ISchedulerData SchedData { get; }

            public void Start()
            {
                // DateTime.Now.Date drops the time of day, so both loads use midnight of the
                // current day.
                var code = SchedData.LoadApptsForList(DateTime.Now.Date, false);
                SchedData.LoadApptsForSched(DateTime.Now.Date);

                foreach (var c in code)
                {
                    OnAddSuggestion?.Invoke(this, new CodeAndDescriptionEventArgs(c.Code, c.Description));
                }
            }
        }

        private delegate void ProcessTransactionCompleteDelegate(ProcessTransaction p);
        private delegate void SlickLoadFormDelegate(Form frm);

        #region IDisposable Support

        /// <summary>
        /// Records disposal only once; later calls find the flag set and do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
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

        /// <summary>
        /// Exposes the flag that Dispose sets.
        /// </summary>
        public bool Disposed => disposedValue;

        #endregion
    }
}
