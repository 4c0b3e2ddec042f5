using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Windows.Forms;
using ZendeTor;

namespace NorroTra.Modules.Reports
{
    /// <summary>
    /// Shows the two financial responsibility forms of the care calculator side by side, one
    /// tab each (cash or insurance, and the discount plan). Each tab holds the program's report
    /// preview, which prints and e-mails its own report.
    /// </summary>
    public partial class CareCalcReportView : UserControl
    {
        public CareCalcReportView()
        {
            InitializeComponent();
        }

        private IUserInfo TheUser => Constants.TheUser;

        public void Initialize(int patientID, XtraReport report1, string caption1, string subject1,
            XtraReport report2, string caption2, string subject2, string body)
        {
            ReportTabs.Tabs.Clear();
            AddReport("rpt1", caption1, report1, patientID, subject1, body);
            AddReport("rpt2", caption2, report2, patientID, subject2, body);
        }

        private void AddReport(string key, string caption, XtraReport report, int patientID, string subject, string body)
        {
            if (report == null)
                return;
            var tab = ReportTabs.Tabs.Add(key, caption);
            IReportView view = TheUser.GetReportView();
            var ctrl = (Control)view;
            ctrl.Dock = DockStyle.Fill;
            tab.TabPage.Controls.Add(ctrl);
            view.Initialize(report, patientID, subject, "", body, true, null);
        }
    }
}
