/*
 * Shows one patient's vitals history as a grid log and a line chart, and hosts a VitalsView child
 * for entering or editing a reading. Initialize is called after construction: it stores the data
 * access and patient id, builds and wires the child and the grid, then LoadLog fills DataList and
 * LogList and LoadData draws the chart from DataList. The Loading flag runs from construction
 * until Initialize ends and stops the chart selector from drawing early. The child's save and
 * complete events reload the log, and on complete the chart as well. CloseControl writes the
 * entered vitals as an insert or an update keyed by patient and date, adds a BMI lab with height,
 * weight and BMI results, then raises OnComplete.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using Appearance = Infragistics.Win.Appearance;

#endregion

namespace NorroTra.Modules.EhrVisit
{
    public partial class VitalsListView : UserControl, ICtrlView
    {
        /// <summary>
        /// Entry child built in Initialize and hosted on the Enter tab. Save and HasVital read its
        /// values, and a grid edit click re-initializes it with another record.
        /// </summary>
        private VitalsView VitalCtrl;

        /// <summary>
        /// Loading starts true here, so option-set changes made during setup do not try to chart
        /// before Initialize has loaded data.
        /// </summary>
        public VitalsListView()
        {
            InitializeComponent();

            Extensions.FormatToolbarManager(TbmMain);
            Extensions.SetToolImage(TbmMain, "close", "close");

            Loading = true;
        }

        /// <summary>
        /// Each call creates and adds another VitalsView and attaches the grid handlers again, so
        /// this is meant to run once per instance. The finVisible flag shows or hides the toolbar
        /// panel, and with it the Close tool.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int patientId, DateTime? visitDate = null, bool finVisible = true)
        {
            Db = db;
            PatientID = patientId;
            ToolPanel.Visible = finVisible;

            // The child's handlers are attached before it is initialized or shown, so any save it
            // reports reaches LoadLog and LoadData.
            VitalCtrl = new VitalsView();
            VitalCtrl.OnSaved += VitalCtrl_OnSaved;
            VitalCtrl.OnComplete += VitalCtrl_OnComplete;
            TabMain.Tabs["enter"].TabPage.Controls.Add(VitalCtrl);
            // The Enter tab is only shown when a visit date is given. The view is then read-only,
            // and Save returns early.
            TabMain.Tabs["enter"].Visible = visitDate.HasValue;
            if (visitDate.HasValue)
            {
                // When GetVital returns null, there is no stored record for that patient and date
                // yet.
                var dbVitals = db.GetVital(PatientID, visitDate.Value);
                if (dbVitals == null)
                {
                    dbVitals = new Vital();
                    dbVitals.MeasureDate = visitDate.Value;
                }

                // A visit with no stored vitals starts from a blank Vital dated to the visit. This
                // means Save can later insert rather than update.
                var vit = dbVitals;
                VitalCtrl.Initialize(db, vit, PatientID);
            }

            // This is set while Loading is still true, so OptType_ValueChanged does not chart
            // before LoadLog has filled DataList. The explicit LoadData call below draws it.
            optType.Value = "Height";

            // The grid is created in code, not in the designer. Its handlers are attached before
            // LoadLog binds data to it, so the layout handler can format the first binding.
            LogGrid = new UltraGrid();
            pnlLog.Controls.Add(LogGrid);
            LogGrid.Dock = DockStyle.Fill;
            LogGrid.InitializeLayout += LogGrid_InitializeLayout;
            LogGrid.ClickCellButton += LogGrid_ClickCellButton;
            // Each load is wrapped on its own, so a failed log load still lets the chart step run
            // and leaves the control usable.
            try { this.LoadLog(); } catch (Exception ex) { Methods.LogError("VitalsListView.Initialize.LoadLog", ex.Message); }
            try { this.LoadData(); } catch (Exception ex) { Methods.LogError("VitalsListView.Initialize.LoadData", ex.Message); }

            // Loading is cleared only after both loads, so from here on every change of optType
            // redraws the chart.
            this.Loading = false;
        }

        public event EventHandler OnComplete;

        public bool CanClose { get; set; }

        private IEhrDataAccess Db { get; set; }

        private int PatientID { get; set; }

        /// <summary>
        /// Readings in ascending date order, used as the chart source. It stays null until LoadLog
        /// succeeds, which is why LoadData checks for null.
        /// </summary>
        private List<Vital> DataList { get; set; }

        /// <summary>
        /// The same readings newest first. This is the list bound to the log grid.
        /// </summary>
        private List<Vital> LogList { get; set; }

        private UltraGrid LogGrid { get; set; }

        /// <summary>
        /// True from construction until the end of Initialize. OptType_ValueChanged checks it.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;


        #region ICtrlView Implementation

        /// <summary>
        /// This saves and then raises OnComplete. The toolbar close button raises OnComplete
        /// without saving.
        /// </summary>
        public void CloseControl()
        {
            // Save runs first, so the host only learns of completion after the data is written. An
            // exception from Save's database calls leaves this method before OnComplete is raised.
            this.Save();
            this.OnComplete?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// This only reloads data and rebinds the grid. It does not redraw the chart, so callers
        /// that need a fresh chart also call LoadData. Initialize, VitalCtrl_OnSaved and
        /// VitalCtrl_OnComplete all call it.
        /// </summary>
        private void LoadLog()
        {
            // DataList stays in ascending date order so the chart draws left to right in time.
            // LogList is the same data newest first for the grid.
            this.DataList = Db.GetVitalLog(PatientID).OrderBy(o => o.MeasureDate).ToList();
            this.LogList = this.DataList.OrderByDescending(o => o.MeasureDate).ToList();

            // The grid is bound to a table built from LogList rather than to the list itself.
            Ultra.SetGridDt(LogGrid, Methods.ObjListToDt(LogList));
        }

        /// <summary>
        /// Builds one line series for the vital chosen in optType. Each point is labeled by its
        /// reading's short date, so two readings on the same day get the same label.
        /// </summary>
        private void LoadData()
        {
            // With no readings the Graphs tab is hidden, and the chart is left as it was.
            if (this.DataList == null || this.DataList.Count == 0)
            {
                this.TabMain.Tabs["graphs"].Visible = false;
                return;
            }

            this.TabMain.Tabs["graphs"].Visible = true;
  
            var ns = new NumericSeries();

            try
            {
                string dataItem = optType.Value.ToString();
                switch (dataItem)
                {
                    case "Height":
                        foreach (Vital vs in this.DataList)
                        {
                            // The point is kept if either part is non-zero. It is plotted in total
                            // inches, so 5 ft 7 in plots as 67.
                            if (vs.Height_in > 0 | vs.Height_ft > 0)
                            {
                                ns.Points.Add(new NumericDataPoint(vs.Height_in + (vs.Height_ft * 12), vs.MeasureDate.ToShortDateString(), false));
                            }
                        }
                        
                        break;
                    // Readings with no weight are skipped rather than plotted as zero. For
                    // example, a visit that recorded only a pulse adds no weight point.
                    case "Weight":
                        foreach (Vital vs in this.DataList)
                        {
                            if (vs.Weight > 0)
                            {
                                ns.Points.Add(new NumericDataPoint((double)vs.Weight, vs.MeasureDate.ToShortDateString(), false));
                            }
                        }
                        break;
                    case "BMI":
                        foreach (Vital vs in this.DataList)
                        {
                            if (vs.BMI > 0)
                            {
                                ns.Points.Add(new NumericDataPoint((double)vs.BMI, vs.MeasureDate.ToShortDateString(), false));
                            }
                        }

                        break;
                    // Any value outside the three cases leaves the series empty. The chart is then
                    // cleared but still titled.
                    default:

                        break;
                }

            }
            catch (Exception ex)
            {
                // If a reading throws part way through a loop, the points added so far are kept,
                // and the chart below is still drawn with them.
                Methods.LogError("VitalsListView.LoadData", ex.Message);
            }

            // One blue paint element colours the whole single-series line.
            ns.PEs.Add(new PaintElement(Color.Blue));
            UltraChart1.Series.Clear();
            UltraChart1.Series.Add(ns);
            // The title has the form "Weight Chart for " plus the name returned by Db.PatientName.
            UltraChart1.TitleTop.Text = optType.Value.ToString() + " Chart for " + Db.PatientName(this.PatientID);
            UltraChart1.TitleLeft.Text = "";
            UltraChart1.TitleLeft.HorizontalAlign = StringAlignment.Center;
        }

        /// <summary>
        /// Saves the child's entry and then, when a BMI can be computed, records it as a lab with
        /// height, weight and BMI results.
        /// </summary>
        private void Save()
        {
            // Only bmiFlag needs a starting value. The other three are assigned on every path
            // before they are read, while the flag stays empty when no branch below sets it.
            string bmi, bmiUpper, bmiLower, bmiFlag = string.Empty;

            // Nothing is saved unless a visit date was given to Initialize, because VitalCtrl is
            // only set up and filled in that case. An entry with no vital filled in is also
            // skipped.
            if (this.VitalCtrl == null) return;
            if (!this.HasVital()) return;

            // GetBMI is given feet, inches and weight and returns the BMI as a string. The length
            // checks below treat an empty result as no BMI.
            bmi = Methods.GetBMI(VitalCtrl.Height_ft, VitalCtrl.Height_in, VitalCtrl.Weight);
            int age = Db.GetPatientAge(PatientID);
            // These bounds are saved with the BMI lab result as its reference range. The age test
            // uses 65 here and below, so change both places together.
            if (age >= 65)
            {
                bmiLower = "23";
                bmiUpper = "29.9";
            }
            else
            {
                bmiLower = "18.5";
                bmiUpper = "24.9";
            }

            // Because && binds tighter than ||, each test pairs an age band with its own cut-off.
            // For example, age 40 with BMI "27.3" gets "H", age 70 with "22" gets "L", and age 40
            // with "24.9" gets no flag.
            if (bmi.Length > 0)
            {
                try
                {
                    // Ages 18 to 64 use the 18.5 and 25 cut-offs, and ages 65 and up use 23 and
                    // 30. Under 18 no flag is ever set, yet the lower and upper bounds still go to
                    // the lab result. A non-numeric BMI string throws here, is logged, and leaves
                    // the flag empty.
                    if (age >= 65 && Convert.ToDouble(bmi) < 23 || age >= 18 && age <= 64 && Convert.ToDouble(bmi) < 18.5)
                    {
                        bmiFlag = "L";
                    }
                    else if (age >= 65 && Convert.ToDouble(bmi) >= 30 || age >= 18 && age <= 64 && Convert.ToDouble(bmi) >= 25)
                    {
                        bmiFlag = "H";
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("VitalsListView.bmiFollowup", ex.Message);
                }
            }


            // Vitals are looked up by patient and measure date. If a record already exists for
            // that date it is updated, otherwise a new one is logged, so one date keeps one vitals
            // record.
            Vital existingVitals = Db.GetVital(PatientID, VitalCtrl.MeasureDate);
            if (existingVitals == null)
            {
                Db.LogVitals(PatientID, VitalCtrl.MeasureDate, VitalCtrl.Weight, VitalCtrl.Height_ft, VitalCtrl.Height_in, bmi, "", VitalCtrl.BP,
                             VitalCtrl.Pulse, VitalCtrl.Temperature, VitalCtrl.CorF, VitalCtrl.Respirations);

            }
            else
            {
                // An update reuses the stored record's ID but writes the measure date from the
                // child, together with the new values.
                Db.UpdateVitals(existingVitals.ID, VitalCtrl.MeasureDate, VitalCtrl.Weight, VitalCtrl.Height_ft, VitalCtrl.Height_in, bmi, "", VitalCtrl.BP,
                                VitalCtrl.Pulse, VitalCtrl.Temperature, VitalCtrl.CorF, VitalCtrl.Respirations);
            }

            // A blank BMI, which GetBMI may return, skips the lab entry, even though the vitals
            // row above was still saved.
            if (bmi.Length > 0)
            {
                // Every save with a BMI inserts a new lab and three results. Closing again on the
                // same date adds another set instead of updating the first one.
                int lblid = Db.InsertPatientLab(PatientID, VitalCtrl.MeasureDate, "", "60621009", "Body mass index", string.Empty, "completed", false, "", 0, false, 0, true);

                // Results are written only when the lab insert returns a positive id.
                if (lblid > 0)
                {
                    // Height is sent in centimetres from ConvertToCm, using the same feet and
                    // inches as the BMI.
                    Db.InsertPatientLabResult(PatientID, lblid, VitalCtrl.MeasureDate, "8308-9", "Body height-standing", Methods.ConvertToCm(VitalCtrl.Height_ft, VitalCtrl.Height_in).ToString(), "cm", string.Empty, string.Empty, string.Empty, string.Empty, true);
                    // The weight is taken as pounds and multiplied by the pound-to-kilogram
                    // factor, then rounded to one decimal. For example, 150 gives 68.0388…, which
                    // rounds to 68.
                    Db.InsertPatientLabResult(PatientID, lblid, VitalCtrl.MeasureDate, "29463-7", "Body weight", Math.Round(VitalCtrl.Weight * 0.45359237, 1).ToString(), "kg", string.Empty, string.Empty, string.Empty, string.Empty, true);
                    // Only the BMI result carries the L or H flag and the age-based lower and
                    // upper bounds chosen above.
                    Db.InsertPatientLabResult(PatientID, lblid, VitalCtrl.MeasureDate, "39156-5", "Body mass index (BMI)", bmi, "kg/m2", bmiFlag, bmiLower, bmiUpper, string.Empty, true);
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any one vital is present. CorF is not checked, so a temperature
        /// unit on its own does not count as an entry.
        /// </summary>
        private bool HasVital()
        {
            // Height counts when feet plus inches is above zero. For example, 0 ft 5 in counts as
            // a height.
            if (VitalCtrl.Height_ft + VitalCtrl.Height_in > 0) return true;
            if (VitalCtrl.Weight > 0) return true;
            if (VitalCtrl.BP.Length > 0) return true;
            if (VitalCtrl.Pulse > 0) return true;
            if (VitalCtrl.Temperature > 0) return true;
            if (VitalCtrl.Respirations > 0) return true;

            return false;
        }

        /// <summary>
        /// This is wired in InitializeComponent, so it can fire while the designer values and
        /// Initialize are still being set, which the Loading check covers.
        /// </summary>
        private void OptType_ValueChanged(object sender, EventArgs e)
        {
            if (this.Loading) return;

            this.LoadData();
        }

        /// <summary>
        /// The sender is cast to VitalsView, so this handler is only meant to be attached to the
        /// child.
        /// </summary>
        private void VitalCtrl_OnComplete(object sender, EventArgs e)
        {
            // The log and chart are only reloaded when the child reports a completed save.
            if (((VitalsView)sender).Saved)
            {
                this.LoadLog();
                this.LoadData();
            }
        }

        /// <summary>
        /// Lays out the bound table: every column is hidden, then only the listed vitals are shown
        /// and given headers and formats.
        /// </summary>
        private void LogGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, "MeasureDate", "Weight", "Height_ft", "Height_in", "BP", "Pulse",
                "BMI", "BMIFollowUp", "Temperature", "CorF", "Respirations");

            // This guard stops a repeated layout from adding a second edit column.
            if (!band.Columns.Exists("edit"))
            {
                // The unbound edit column is placed first. FormatFuncCol at the end turns it into
                // the image button that LogGrid_ClickCellButton handles.
                band.Columns.Add("edit");
                band.Columns["edit"].Header.VisiblePosition = 0;
            }
            Ultra.FormatDateColumn(band.GetColumn("MeasureDate"), "Date");
            Ultra.FormatIntColumn(band.GetColumn("Weight"), "");
            Ultra.FormatIntColumn(band.GetColumn("Height_ft"), "Height (ft)");
            Ultra.FormatIntColumn(band.GetColumn("Height_in"), "Height (in)");
            Ultra.FormatIntColumn(band.GetColumn("Pulse"), "");
 

            band.SetColHeader("BMIFollowup", "BMI Follow-up");
            band.SetColHeader("CorF", "C/F");
  
            // Sizing runs after the headers are set, so the column widths follow the final
            // captions.
            Ultra.SizeUltraGrid(this.LogGrid, true, true, true, true);
            band.FormatFuncCol("edit", Methods.GetAppImage("edit"), HAlign.Center);
        }

        /// <summary>
        /// Only the edit column reacts to a click. Clicks on other cell buttons are ignored.
        /// </summary>
        private void LogGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "edit")
            {
                // This reloads the entry control with the clicked row's record, found by its grid
                // id, and switches to the Enter tab.
                VitalCtrl.Initialize(this.Db, this.Db.GetVitalRec(e.Cell.Row.GId()), this.PatientID);
                this.TabMain.SelectedTab = TabMain.Tabs["enter"];
            }
        }

        /// <summary>
        /// A save only refreshes the log. The chart waits for VitalCtrl_OnComplete, which calls
        /// LoadData as well.
        /// </summary>
        private void VitalCtrl_OnSaved(object sender, EventArgs e)
        {
            this.LoadLog();
        }

        /// <summary>
        /// Close raises OnComplete without calling Save. Only CloseControl saves first.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "close") this.OnComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The child is disposed inside this block, so it is only disposed when components was
            // created, which InitializeComponent always does.
            if (disposing && (components != null))
            {
                components.Dispose();

                // The handlers are detached before the child is disposed, so it holds no reference
                // back to this view.
                if (this.VitalCtrl != null)
                {
                    VitalCtrl.OnSaved -= VitalCtrl_OnSaved;
                    VitalCtrl.OnComplete -= VitalCtrl_OnComplete;
                    this.VitalCtrl.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.Win.Appearance appearance1 = new Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new UltraTab();
            Infragistics.Win.Appearance appearance2 = new Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new UltraTab();
            Infragistics.Win.Appearance appearance3 = new Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrmain = new UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new ButtonTool("close");
            this.UltraTabPageControl3 = new UltraTabPageControl();
            this.UltraTabPageControl1 = new UltraTabPageControl();
            this.pnlLog = new System.Windows.Forms.Panel();
            this.UltraTabPageControl2 = new UltraTabPageControl();
            this.pnl_graph_bottom = new System.Windows.Forms.Panel();
            this.UltraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.pnl_graph_top = new System.Windows.Forms.Panel();
            this.optType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.UltraTabPageControl1.SuspendLayout();
            this.UltraTabPageControl2.SuspendLayout();
            this.pnl_graph_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraChart1)).BeginInit();
            this.pnl_graph_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.ControlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraTabPageControl3
            // 
            this.UltraTabPageControl3.Location = new System.Drawing.Point(1, 26);
            this.UltraTabPageControl3.Name = "UltraTabPageControl3";
            this.UltraTabPageControl3.Size = new System.Drawing.Size(735, 377);
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.pnlLog);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl1.Margin = new System.Windows.Forms.Padding(2);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(735, 377);
            // 
            // pnlLog
            // 
            this.pnlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLog.Location = new System.Drawing.Point(0, 0);
            this.pnlLog.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLog.Name = "pnlLog";
            this.pnlLog.Size = new System.Drawing.Size(735, 377);
            this.pnlLog.TabIndex = 0;
            // 
            // UltraTabPageControl2
            // 
            this.UltraTabPageControl2.Controls.Add(this.pnl_graph_bottom);
            this.UltraTabPageControl2.Controls.Add(this.pnl_graph_top);
            this.UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl2.Margin = new System.Windows.Forms.Padding(2);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(735, 377);
            // 
            // pnl_graph_bottom
            // 
            this.pnl_graph_bottom.Controls.Add(this.UltraChart1);
            this.pnl_graph_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_graph_bottom.Location = new System.Drawing.Point(0, 45);
            this.pnl_graph_bottom.Margin = new System.Windows.Forms.Padding(2);
            this.pnl_graph_bottom.Name = "pnl_graph_bottom";
            this.pnl_graph_bottom.Size = new System.Drawing.Size(735, 332);
            this.pnl_graph_bottom.TabIndex = 1;
            // 
            // UltraChart1
            // 
            this.UltraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.UltraChart1.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.UltraChart1.Axis.PE = paintElement1;
            this.UltraChart1.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.X.Labels.HorizontalAlign = StringAlignment.Near;
            this.UltraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.UltraChart1.Axis.X.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.UltraChart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.X.Labels.VerticalAlign = StringAlignment.Center;
            this.UltraChart1.Axis.X.Labels.Visible = true;
            this.UltraChart1.Axis.X.LineThickness = 1;
            this.UltraChart1.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.X.Visible = true;
            this.UltraChart1.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.UltraChart1.Axis.X2.Labels.HorizontalAlign = StringAlignment.Far;
            this.UltraChart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.UltraChart1.Axis.X2.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.X2.Labels.VerticalAlign = StringAlignment.Center;
            this.UltraChart1.Axis.X2.Labels.Visible = false;
            this.UltraChart1.Axis.X2.LineThickness = 1;
            this.UltraChart1.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X2.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X2.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.X2.Visible = false;
            this.UltraChart1.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.Y.Labels.HorizontalAlign = StringAlignment.Far;
            this.UltraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.UltraChart1.Axis.Y.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.Y.Labels.VerticalAlign = StringAlignment.Center;
            this.UltraChart1.Axis.Y.Labels.Visible = true;
            this.UltraChart1.Axis.Y.LineThickness = 1;
            this.UltraChart1.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Y.TickmarkInterval = 20D;
            this.UltraChart1.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.Y.Visible = true;
            this.UltraChart1.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.UltraChart1.Axis.Y2.Labels.HorizontalAlign = StringAlignment.Near;
            this.UltraChart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.UltraChart1.Axis.Y2.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.Y2.Labels.VerticalAlign = StringAlignment.Center;
            this.UltraChart1.Axis.Y2.Labels.Visible = false;
            this.UltraChart1.Axis.Y2.LineThickness = 1;
            this.UltraChart1.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y2.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y2.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Y2.TickmarkInterval = 20D;
            this.UltraChart1.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.Y2.Visible = false;
            this.UltraChart1.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.Z.Labels.HorizontalAlign = StringAlignment.Near;
            this.UltraChart1.Axis.Z.Labels.ItemFormatString = "";
            this.UltraChart1.Axis.Z.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.Z.Labels.VerticalAlign = StringAlignment.Center;
            this.UltraChart1.Axis.Z.Labels.Visible = false;
            this.UltraChart1.Axis.Z.LineThickness = 1;
            this.UltraChart1.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.Z.Visible = false;
            this.UltraChart1.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.UltraChart1.Axis.Z2.Labels.HorizontalAlign = StringAlignment.Near;
            this.UltraChart1.Axis.Z2.Labels.ItemFormatString = "";
            this.UltraChart1.Axis.Z2.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.Z2.Labels.VerticalAlign = StringAlignment.Center;
            this.UltraChart1.Axis.Z2.Labels.Visible = false;
            this.UltraChart1.Axis.Z2.LineThickness = 1;
            this.UltraChart1.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z2.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z2.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.Z2.Visible = false;
            this.UltraChart1.BackgroundImageLayout = ImageLayout.Center;
            this.UltraChart1.ColorModel.AlphaLevel = ((byte)(150));
            this.UltraChart1.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.UltraChart1.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.UltraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.UltraChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraChart1.Effects.Effects.Add(gradientEffect1);
            this.UltraChart1.Location = new System.Drawing.Point(0, 0);
            this.UltraChart1.Name = "UltraChart1";
            this.UltraChart1.Size = new System.Drawing.Size(735, 332);
            this.UltraChart1.TabIndex = 36;
            this.UltraChart1.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // pnl_graph_top
            // 
            this.pnl_graph_top.Controls.Add(this.optType);
            this.pnl_graph_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_graph_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_graph_top.Margin = new System.Windows.Forms.Padding(2);
            this.pnl_graph_top.Name = "pnl_graph_top";
            this.pnl_graph_top.Size = new System.Drawing.Size(735, 45);
            this.pnl_graph_top.TabIndex = 0;
            // 
            // optType
            // 
            this.optType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance1.FontData.SizeInPoints = 10F;
            this.optType.ItemAppearance = appearance1;
            this.optType.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "Height";
            valueListItem1.DisplayText = "Height";
            valueListItem2.DataValue = "Weight";
            valueListItem4.DataValue = "BMI";
            this.optType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem4});
            this.optType.Location = new System.Drawing.Point(11, 9);
            this.optType.Name = "optType";
            this.optType.Size = new System.Drawing.Size(318, 30);
            this.optType.TabIndex = 37;
            this.optType.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optType.ValueChanged += new System.EventHandler(this.OptType_ValueChanged);
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.UltraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.UltraTabPageControl1);
            this.TabMain.Controls.Add(this.UltraTabPageControl2);
            this.TabMain.Controls.Add(this.UltraTabPageControl3);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;

            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(739, 406);
            this.TabMain.TabIndex = 36;
            ultraTab1.Key = "enter";
            ultraTab1.TabPage = this.UltraTabPageControl3;
            ultraTab1.Text = "Enter Measurements";
            appearance2.BackColor = System.Drawing.Color.Gainsboro;
            ultraTab2.Appearance = appearance2;
            ultraTab2.Key = "log";
            ultraTab2.TabPage = this.UltraTabPageControl1;
            ultraTab2.Text = "Log";
            appearance3.BackColor = System.Drawing.Color.Gainsboro;
            ultraTab3.Appearance = appearance3;
            ultraTab3.Key = "graphs";
            ultraTab3.TabPage = this.UltraTabPageControl2;
            ultraTab3.Text = "Graphs";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(2);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(735, 377);
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(745, 25);
            this.ToolPanel.TabIndex = 42;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.ShowFullMenusDelay = 500;
            tbrmain.DockedColumn = 0;
            tbrmain.DockedRow = 0;
            tbrmain.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            tbrmain.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrmain});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool3.SharedPropsInternal.Caption = "Close";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(745, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(745, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(745, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // ControlPanel
            // 
            this.ControlPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.ControlPanel.Controls.Add(this.TabMain);
            this.ControlPanel.Location = new System.Drawing.Point(3, 33);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(739, 406);
            this.ControlPanel.TabIndex = 43;
            // 
            // VitalsListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.ControlPanel);
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "VitalsListView";
            this.Size = new System.Drawing.Size(745, 440);
            this.UltraTabPageControl1.ResumeLayout(false);
            this.UltraTabPageControl2.ResumeLayout(false);
            this.pnl_graph_bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraChart1)).EndInit();
            this.pnl_graph_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.ControlPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// By the tab keys set in InitializeComponent, UltraTabPageControl1 is the Log page,
        /// UltraTabPageControl2 is the Graphs page and UltraTabPageControl3 is the Enter page.
        /// </summary>
        private UltraTabPageControl UltraTabPageControl1;
        private Panel pnlLog;
        private UltraTabPageControl UltraTabPageControl3;
        private UltraTabPageControl UltraTabPageControl2;
        private Panel pnl_graph_bottom;
        private Infragistics.Win.UltraWinChart.UltraChart UltraChart1;
        private Panel pnl_graph_top;
        /// <summary>
        /// Its item values are "Height", "Weight" and "BMI", and they must match the case labels in
        /// LoadData's switch.
        /// </summary>
        private UltraOptionSet optType;
        /// <summary>
        /// The tab keys "enter", "log" and "graphs" are looked up by name in Initialize, LoadData
        /// and LogGrid_ClickCellButton.
        /// </summary>
        private UltraTabControl TabMain;
        private UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        /// <summary>
        /// Holds the single "close" button tool that TbmMain_ToolClick handles.
        /// </summary>
        private UltraToolbarsManager TbmMain;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Panel ControlPanel;
    }
}
