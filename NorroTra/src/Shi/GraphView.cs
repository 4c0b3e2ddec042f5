/*
 * Shows a patient's spinal health index history as five line charts: mobility, alignment, pain,
 * stability and total score. Initialize must run before the toolbar is used, because it stores the
 * case id that Save later uses to choose the image folder. Initialize also builds each chart from
 * the same list of Shin records. The toolbar's back and finished buttons raise events straight
 * away. Print first writes every chart to a PNG file and raises OnReport only if all of them were
 * written.
 */
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace NorroTra.Modules.Shi
{
    public partial class GraphView : UserControl, IGraphView, ICtrlView
    {
        public event EventHandler OnComplete;
        public event EventHandler OnReport;
        public event EventHandler OnBack;

        /// <summary>
        /// Set to true by the constructor and never changed here.
        /// </summary>
        public bool CanClose { get; set; }
        /// <summary>
        /// Holds the short-date text of the last record's visit date, so the caller's list order
        /// decides which exam counts as the last one.
        /// </summary>
        public string LastExamDate { get; set; }
        /// <summary>
        /// Set by Initialize and read only by Save to find the folder for the chart images.
        /// </summary>
        private int PatientCaseID { get; set; }

        public GraphView()
        {
            InitializeComponent();

            Tbm.FormatToolbarManager(5);

            CanClose = true;
        }
        /// <summary>
        /// Tool keys here must match the keys given to the ButtonTool instances in
        /// InitializeComponent, or the indexer lookups fail.
        /// </summary>
        public void Initialize(int patientCaseId, List<Shin> shi_list, bool showBack, bool showFinished)
        {
            PatientCaseID = patientCaseId;

            Tbm.Tools["back"].SharedProps.Visible = showBack;
            Tbm.Tools["finished"].SharedProps.Visible = showFinished;

            // With an empty list the charts are left unfilled and print is disabled, since there
            // would be nothing to save or report.
            if (shi_list.Count > 0)
            {
                LastExamDate = shi_list[shi_list.Count - 1].VisitDate.ToShortDateString();
                GraphMobility(shi_list);
                GraphAlign(shi_list);
                GraphPain(shi_list);
                GraphStability(shi_list);
                GraphShinScore(shi_list);
            }
            else
            {
                Tbm.Tools["print"].SharedProps.Enabled = false;
            }

            // Only controls whose runtime type name is exactly "UltraChart" get the handler, and
            // only when there is data to enlarge.
            foreach (Control c in pnl.Controls)
            {
                if (c.GetType().Name == "UltraChart" && shi_list.Count > 0)
                {
                    c.DoubleClick += new EventHandler(Chart_DoubleClick);
                }
            }
        }
        public void CloseControl()
        {
        }
        /// <summary>
        /// Returns true only when every image was written. Any exception is logged by message and
        /// turns into false, which stops the report event.
        /// </summary>
        private bool Save()
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(EhrVisit.ShiHelpers.GetShinDir(PatientCaseID));

                if (!di.Exists)
                {
                    di.Create();
                }

                // Existing images are deleted before SaveTo runs, so each print replaces the
                // previous set under the same file names.
                if (File.Exists(di.FullName + @"\mobility.png"))
                {
                    File.Delete(di.FullName + @"\mobility.png");
                }

                if (File.Exists(di.FullName + @"\align.png"))
                {
                    File.Delete(di.FullName + @"\align.png");
                }

                if (File.Exists(di.FullName + @"\score.png"))
                {
                    File.Delete(di.FullName + @"\score.png");
                }

                if (File.Exists(di.FullName + @"\pain.png"))
                {
                    File.Delete(di.FullName + @"\pain.png");
                }

                if (File.Exists(di.FullName + @"\stability.png"))
                {
                    File.Delete(di.FullName + @"\stability.png");
                }

                mobility.SaveTo(di.FullName + @"\mobility.png");
                align.SaveTo(di.FullName + @"\align.png");
                ShiScore.SaveTo(di.FullName + @"\score.png");
                pain.SaveTo(di.FullName + @"\pain.png");
                stability.SaveTo(di.FullName + @"\stability.png");

                return true;
            }
            catch (Exception ex)
            {
                Methods.LogError("ShinGraph.Save", ex.Message);
            }
            return false;
        }
        /// <summary>
        /// A measure of -1 or less means the visit has no value and is skipped. For example,
        /// Mobility values 12, -1 and 18 give two points and the title "Mobility - 18 out of 30".
        /// </summary>
        private void GraphMobility(List<Shin> shi_list)
        {
            NumericSeries series = new NumericSeries();
            decimal last_value = -1;
            // Ends up as the last record's visit date, whether or not that record had a value, and
            // labels the placeholder point.
            DateTime dt = DateTime.Now.Date;

            foreach (Shin shi in shi_list)
            {
                dt = shi.VisitDate;
                if (shi.Mobility > -1)
                {
                    // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going
                    // to the even number. For example, 17.5 plots as 18 and 18.5 also plots as 18.
                    series.Points.Add(new NumericDataPoint(Convert.ToInt32(shi.Mobility), shi.VisitDate.NiceDate(), false));
                    last_value = shi.Mobility;
                }
            }

            // When no visit has a value, one point marked empty is added so the chart still has a
            // series and a date label.
            if (series.Points.Count == 0)
            {
                series.Points.Add(new NumericDataPoint(0, dt.NiceDate(), true));
            }

            // The suffix appears only if some visit had a value, and it shows the most recent one.
            mobility.TitleTop = "Mobility" + (last_value > -1 ? " - " + Convert.ToInt32(last_value).ToString() + " out of 30" : "");

            mobility.AddSeries(series);
        }
        /// <summary>
        /// Works like GraphMobility, but for Alignment, with the title scaled out of 20.
        /// </summary>
        private void GraphAlign(List<Shin> shi_list)
        {
            NumericSeries series = new NumericSeries();
            decimal last_value = -1;
            DateTime dt = DateTime.Now.Date;

            foreach (Shin shi in shi_list)
            {
                dt = shi.VisitDate;
                if (shi.Alignment > -1)
                {
                    series.Points.Add(new NumericDataPoint(Convert.ToInt32(shi.Alignment), shi.VisitDate.NiceDate(), false));
                    last_value = shi.Alignment;
                }
            }

            if (series.Points.Count == 0)
            {
                series.Points.Add(new NumericDataPoint(0, dt.NiceDate(), true));
            }

            align.TitleTop = "Alignment" + (last_value > -1 ? " - " + Convert.ToInt32(last_value).ToString() + " out of 20" : "");

            align.AddSeries(series);
        }
        /// <summary>
        /// Works like GraphMobility, but for Pain, with the title scaled out of 20.
        /// </summary>
        private void GraphPain(List<Shin> shi_list)
        {
            NumericSeries series = new NumericSeries();
            decimal last_value = -1;
            DateTime dt = DateTime.Now.Date;

            foreach (Shin shi in shi_list)
            {
                dt = shi.VisitDate;
                if (shi.Pain > -1)
                {
                    series.Points.Add(new NumericDataPoint(Convert.ToInt32(shi.Pain), shi.VisitDate.NiceDate(), false));
                    last_value = shi.Pain;
                }
            }

            if (series.Points.Count == 0)
            {
                series.Points.Add(new NumericDataPoint(0, dt.NiceDate(), true));
            }

            pain.TitleTop = "Pain" + (last_value > -1 ? " - " + Convert.ToInt32(last_value).ToString() + " out of 20" : "");

            pain.AddSeries(series);
        }
        /// <summary>
        /// Works like GraphMobility, but for Stability, with the title scaled out of 30.
        /// </summary>
        private void GraphStability(List<Shin> shi_list)
        {
            NumericSeries series = new NumericSeries();
            decimal last_value = -1;
            DateTime dt = DateTime.Now.Date;

            foreach (Shin shi in shi_list)
            {
                dt = shi.VisitDate;
                if (shi.Stability > -1)
                {
                    series.Points.Add(new NumericDataPoint(Convert.ToInt32(shi.Stability), shi.VisitDate.NiceDate(), false));
                    last_value = shi.Stability;
                }
            }

            if (series.Points.Count == 0)
            {
                series.Points.Add(new NumericDataPoint(0, dt.NiceDate(), true));
            }

            stability.TitleTop = "Stability" + (last_value > -1 ? " - " + Convert.ToInt32(last_value).ToString() + " out of 30" : "");

            stability.AddSeries(series);
        }
        /// <summary>
        /// Works like GraphMobility, but for the Total field, with the title scaled out of 100.
        /// </summary>
        private void GraphShinScore(List<Shin> shi_list)
        {
            NumericSeries series = new NumericSeries();
            decimal last_value = -1;
            DateTime dt = DateTime.Now.Date;

            foreach (Shin shi in shi_list)
            {
                dt = shi.VisitDate;
                if (shi.Total > -1)
                {
                    series.Points.Add(new NumericDataPoint(Convert.ToInt32(shi.Total), shi.VisitDate.NiceDate(), false));
                    last_value = shi.Total;
                }
            }

            if (series.Points.Count == 0)
            {
                series.Points.Add(new NumericDataPoint(0, dt.NiceDate(), true));
            }

            ShiScore.TitleTop = "Spinal Health Index" + (last_value > -1 ? " - " + Convert.ToInt32(last_value).ToString() + " out of 100" : "");

            ShiScore.AddSeries(series);
        }
        /// <summary>
        /// Opens a larger modal copy of the clicked chart. It passes the chart's first series, its
        /// title text and its Y-axis range. The form and view are disposed when the dialog closes.
        /// </summary>
        private void Chart_DoubleClick(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinChart.UltraChart chart = (Infragistics.Win.UltraWinChart.UltraChart)sender;

            using (ControlForm frm = new ControlForm())
            using (ChartView view = new ChartView())
            {
                Methods.InitializeForm(frm, view, "Chart");
                // The cast assumes Series[0] exists and is a NumericSeries, which holds for series
                // added by the Graph methods above.
                view.Initialize((NumericSeries)chart.Series[0], chart.TitleTop.Text, chart.Axis.Y.RangeMin, chart.Axis.Y.RangeMax);
                frm.ShowDialog();
            }
        }
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The wait cursor covers the event handlers and the file writes on print, and is reset
            // after whichever branch runs.
            this.ShowWaitCursor();

            if (e.Tool.Key == "back")
            {
                OnBack?.Invoke(this, EventArgs.Empty);
            }
            else if (e.Tool.Key == "finished")
            {
                OnComplete?.Invoke(this, EventArgs.Empty);
            }
            else if (e.Tool.Key == "print")
            {
                // OnReport fires only after the images are on disk, so report code reading those
                // files sees the current charts.
                if (Save())
                {
                    OnReport?.Invoke(this, EventArgs.Empty);
                }
            }

            this.ShowDefaultCursor();
        }
    }
}
