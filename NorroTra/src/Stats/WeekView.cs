/*
 * Shows weekly statistics for one or more locations as a grid, with a line chart of one statistic
 * underneath. Initialize loads the user's locations, preselects the user's own location and
 * defines the statistic columns; Run adds the databases of any selected consultants to the
 * selection, locks the controls and starts the background worker, whose DoWork raises OnRun with
 * the date range. When the worker finishes, OnDisplay is raised and the controls are unlocked.
 * LoadData replaces the grid with a new one for each table and charts the first statistic;
 * activating a data cell charts that statistic instead. As the chart draws, each series colour is
 * painted onto the matching grid column, and XlsButton exports the grid plus a chart image to a
 * workbook that is saved or emailed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.UltraChart.Data.Series;
using ZendeTor;
using NorroTra.Filters;
using NorroTra.Properties;
using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using CydeVo;
using CydeVo.Model;
using Infragistics.Documents.Excel;
using Infragistics.Shared;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace NorroTra.Modules.Stats
{
    public partial class WeekView : UserControl, IStatsView
    {
        #region Public

        /// <summary>
        /// The selection lists start empty so that SelectDatabase in Initialize and Run can add to
        /// them without null checks.
        /// </summary>
        public WeekView()
        {
            InitializeComponent();
            SelectedDatabases = new List<int>();
            SelectedConsultants = new List<string>();
        }

        /// <summary>
        /// Held so that Reports.Helpers can show the selected locations as a tooltip on
        /// LocationEditor.
        /// </summary>
        private UltraToolTipManager ToolTipManager { get; set; }

        /// <summary>
        /// Must run before Run or LoadData, which use LocData, ColumnGroups and ColumnNames without
        /// checking them for null.
        /// </summary>
        public void Initialize(UltraToolTipManager toolTipManager)
        {
            ToolTipManager = toolTipManager;
            LocationEditor.ShowSearchButton();
            LocationEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            // LocData has to be loaded before SelectDatabase, which passes it to DisplaySelected.
            LocData = TheUser.GetConsultantsAndLocations();
            SelectDatabase(TheUser.LocationID);
            // The picker is hidden when the user has just one location, since that location is
            // already selected.
            LocLabel.Visible = LocationEditor.Visible = LocData.Locations.Count > 1;
            ColumnGroups = new List<ColumnGroup>();
            // Each entry pairs a statistic code, which data column keys begin with, with a caption
            // and a kind. LoadData charts ColumnNames[0] first, so the order of this list decides
            // the default chart.
            ColumnNames = new List<StatColumnName>
                              {
                                  new StatColumnName("AVI", "AVI", "Money"), 
                                  new StatColumnName("AVS", "AVS", "Money"), 
                                  new StatColumnName("PVA", "PVA", "Average"),
                                  new StatColumnName("SIperc", "Signed In %", "Average"),
                                  new StatColumnName("PV", "Visits", "Count"),
                                  new StatColumnName("NE", "Prospects", "Count"),
                                  new StatColumnName("FA", "New Patients", "Count"),
                                  new StatColumnName("Charges", "Charges", "Money"),
                                  new StatColumnName("Collections", "Collections", "Money")
                              };
        }

        public event EventHandler<TextEventArgs> OnHasMsg;
        /// <summary>
        /// OnRun is raised on the worker thread from Bgw_DoWork; the other events are raised from
        /// the calling thread.
        /// </summary>
        public event EventHandler OnRun;
        public event EventHandler OnHalt;
        public event EventHandler OnDisplay;
        public event EventHandler<StatMenuEventArgs> OnShowMenu;
        public event EventHandler OnDisable;
        public event EventHandler OnEnable;

        #endregion

        #region Properties

        public IStatsPresenter Presenter { get; set; }
        public List<int> SelectedDatabases { get; set; }
        public List<StatColumnName> ColumnNames { get; set; }
        /// <summary>
        /// Both dates pass straight through to DateRangeEditor, which allows null dates.
        /// </summary>
        public DateTime? DateFrom { get { return DateRangeEditor.DateFrom; } set { DateRangeEditor.DateFrom = value; } }
        public DateTime? DateTo { get { return DateRangeEditor.DateTo; } set { DateRangeEditor.DateTo = value; } }
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ConsultantsAndLocations LocData { get; set; }
        private List<string> SelectedConsultants { get; set; }
        private List<ColumnGroup> ColumnGroups { get; set; }

        /// <summary>
        /// Explicit interface implementation that exposes Control.IsDisposed through IStatsView.
        /// </summary>
        bool IStatsView.IsDisposed { get { return IsDisposed; } }

        #endregion

        #region Public Methods

        /// <summary>
        /// If nothing subscribes to OnHasMsg, the message is dropped.
        /// </summary>
        public void DisplayMsg(string msg)
        {
            if (OnHasMsg != null) OnHasMsg(this, new TextEventArgs(msg));
        }

        /// <summary>
        /// Each call builds a fresh grid instead of rebinding the old one: the previous table and
        /// grid are disposed first. The handlers are attached before DataSource is set, so
        /// InitializeLayout sees them when the table is bound.
        /// </summary>
        public void LoadData(DataTable dt)
        {
            //grid
            if (DataGrid != null)
            {
                // The cast holds because this method is the only place that sets DataSource, and
                // it always assigns a DataTable.
                if (DataGrid.DataSource != null)
                {
                    ((System.Data.DataTable)DataGrid.DataSource).Dispose();
                    DataGrid.DataSource = null;
                }
                GridPanel.Controls.Remove(DataGrid);
                DataGrid.Dispose();
                DataGrid = null;
            }
            DataGrid = new UltraGrid { UseAppStyling = false, UseOsThemes = DefaultableBoolean.False, DrawFilter = new BordersDrawFilter() };
            GridPanel.Controls.Add(DataGrid);
            DataGrid.Dock = DockStyle.Fill;
            DataGrid.InitializeLayout += DataGrid_InitializeLayout;
            DataGrid.MouseUp += DataGrid_MouseUp;
            DataGrid.AfterCellActivate += DataGrid_AfterCellActivate;
            //load column groups
            ColumnGroups.Clear();
            // Must come before binding, because DataGrid_InitializeLayout reads ColumnGroups to
            // build headers and column order.
            LoadColumnGroups(dt);
            //data
            DataGrid.DataSource = dt;
            //chart
            LoadChart(ColumnNames[0].Code);
        }

        /// <summary>
        /// Adds every database belonging to a selected consultant to SelectedDatabases, skipping
        /// any already there. For example, consultant A owning databases 3 and 5, with [3] already
        /// selected, gives [3, 5]. This method only adds to the selection; it never removes
        /// anything.
        /// </summary>
        public void Run()
        {
            if (SelectedConsultants.Count > 0)
            {
                foreach (string consultant in SelectedConsultants)
                {
                    string c = consultant;
                    foreach (Database database in LocData.Locations.Where(x => x.Consultant == c))
                    {
                        if (!SelectedDatabases.Contains(database.ID))
                        {
                            SelectedDatabases.Add(database.ID);
                        }
                    }
                }
            }
            // Checked after the consultant expansion, so a consultant with databases is enough to
            // proceed.
            if (SelectedDatabases.Count == 0)
            {
                Methods.DisplayMsg("Please select a location.", "Daily Stats");
                return;
            }
            // The controls are locked before the worker starts. RunWorkerAsync throws if the
            // worker is still busy.
            Disable();
            Bgw.RunWorkerAsync();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The id is added without a duplicate check.
        /// </summary>
        private void SelectDatabase(int id)
        {
            if (SelectedDatabases == null)
            {
                SelectedDatabases = new List<int>();
            }
            SelectedDatabases.Add(id);
            Reports.Helpers.DisplaySelected(LocationEditor, ToolTipManager, LocData, SelectedConsultants, SelectedDatabases, true);
        }

        /// <summary>
        /// RunButton's text also serves as the run state: RunButton_Click treats "Halt" as a
        /// running job.
        /// </summary>
        private void Disable()
        {
            RunButton.Text = @"Halt";
            DateRangeEditor.Enabled = false;
            LocationEditor.Enabled = false;
            if (DataGrid != null)
            {
                DataGrid.Enabled = false;
            }
            if (OnDisable != null)
            {
                OnDisable(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reverses Disable; called from Bgw_RunWorkerCompleted once the run is over.
        /// </summary>
        private void Enable()
        {
            RunButton.Text = @"Run";
            DateRangeEditor.Enabled = true;
            LocationEditor.Enabled = true;
            if (DataGrid != null)
            {
                DataGrid.Enabled = true;
            }
            if (OnEnable != null)
            {
                OnEnable(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Passes the clicked column's key and the grid to OnShowMenu subscribers.
        /// </summary>
        private void ShowMenu(UltraGridCell cell)
        {
            if (OnShowMenu != null) OnShowMenu(this, new StatMenuEventArgs(StatPage.Daily, cell.Column.Key, DataGrid));
        }

        private void LoadColumnGroups(DataTable dt)
        {
            StatHelp.LoadColumnGroups(dt, ColumnGroups, ColumnNames);
        }

        private string GetCaption(string key)
        {
            return StatHelp.GetCaption(key, ColumnNames);
        }

        private string GetDbName(string key)
        {
            return StatHelp.GetDbName(key, LocData.Locations);
        }

        private string GetDbName(int id)
        {
            return StatHelp.GetDbName(id, LocData.Locations);
        }

        /// <summary>
        /// When several databases are shown, the group header already carries the statistic
        /// caption, so each column header shows the database name instead.
        /// </summary>
        private void SetCaption(UltraGridColumn c, string caption)
        {
            c.Header.Caption = SelectedDatabases.Count > 1 ? GetDbName(c.Key) : caption;
            c.CellAppearance.TextHAlign = HAlign.Right;
        }

        /// <summary>
        /// DBNull becomes 0. Any other value is turned into text, any "$" is removed and the rest
        /// is parsed with the current culture. For example, "$1,250.50" becomes 1250.5 where the
        /// comma is the grouping separator.
        /// </summary>
        private double GetNumericValue(object value)
        {
            if (value.IsDbNull())
            {
                return 0;
            }
            return Convert.ToDouble(value.ToString().Replace("$", ""));
        }

        /// <summary>
        /// Fill colours reported by LineChart_ChartDrawItem, kept in draw order and cleared on
        /// every LoadChart.
        /// </summary>
        private List<Color> ColorsUsed { get; set; }
        /// <summary>
        /// Code of the statistic now charted; ColorUsed uses it to find the matching columns.
        /// </summary>
        private string CurrentChartKey { get; set; }

        /// <summary>
        /// Builds one series per selected database, with one point per grid row labelled "Wk #"
        /// plus the week number. Every cell background is reset to white and ColorsUsed is emptied,
        /// so the chart's draw events recolour the columns from scratch.
        /// </summary>
        private void LoadChart(string key)
        {
            CurrentChartKey = key;
            LineChart.Series.Clear();

            if (ColorsUsed == null)
            {
                ColorsUsed = new List<Color>();
            }
            ColorsUsed.Clear();

            foreach (var c in DataGrid.DisplayLayout.Bands[0].Columns)
                c.CellAppearance.BackColor = Color.White;

            foreach (int db in SelectedDatabases)
            {
                var series = new Infragistics.UltraChart.Resources.Appearance.NumericSeries();
                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    // Values are read from the grid cells, so the points follow the grid's row
                    // order.
                    series.Points.Add(new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint(GetNumericValue(row.Cells[StatHelp.ColName(key, db)].Value), string.Format("Wk #{0}", row.GInt("Week")), false));
                }
                series.Key = StatHelp.ColName(key, db);
                series.Label = GetDbName(db);
                LineChart.Series.Add(series);
            }
            LineChart.TitleTop.Text = StatHelp.GetColDescription(key, ColumnNames);
            ChartPanel.Visible = true;
        }

        /// <summary>
        /// The nth colour reported is painted onto the nth column matching CurrentChartKey, with
        /// columns taken in SelectedDatabases order. For example, with databases 3 and 5 and key
        /// PV, the first colour goes to the PV column of 3 and the second to the PV column of 5. A
        /// colour with no matching nth column changes nothing.
        /// </summary>
        private void ColorUsed(Color color)
        {
            ColorsUsed.Add(color);
            int idx = ColorsUsed.Count - 1;
            int n = -1;
            foreach (int db in SelectedDatabases)
            {
                foreach (var c in DataGrid.DisplayLayout.Bands[0].Columns)
                    if (c.Key == StatHelp.ColName(CurrentChartKey, db))
                    {
                        n++;
                        if (n == idx)
                        {
                            c.CellAppearance.BackColor = color;
                        }
                    }
            }
        }

        private void SpreadSheet()
        {
            try
            {
                string reportName = @"Weekly Stats";
                // Stays empty unless both dates are set; it only feeds the file names.
                string dateRange = "";
                if (DateFrom != null)
                {
                    if (DateTo != null)
                    {
                        dateRange = string.Format("{0} to {1}", DateFrom.Value.NiceFileDate(), DateTo.Value.NiceFileDate());
                    }
                }
                var w = new Workbook();
                w.SetCurrentFormat(WorkbookFormat.Excel2007);

                //export data and format
                ExcelExporter.Export(DataGrid, w);
                Worksheet s = w.Worksheets[0];
                s.Name = reportName;

                //get chart, save as bmp
                int count = 0;
                string filePath;
                // Picks the first free name in the spool folder: temp.bmp, then temp1.bmp,
                // temp2.bmp and so on.
                while (true)
                {
                    filePath = Path.Combine(TheUser.SpoolPath, string.Format("temp{0}.bmp", count == 0 ? "" : count.ToString()));
                    if (!File.Exists(filePath)) break;
                    count++;
                }
                LineChart.SaveTo(filePath, System.Drawing.Imaging.ImageFormat.Bmp);
                var i = new WorksheetImage(Image.FromFile(filePath));

                //position and add the shape to the worksheet
                WorksheetCell tl = s.Rows[s.Rows.Count() + 1].Cells[0];
                WorksheetCell br = s.Rows[s.Rows.Count() + 12].Cells[s.Columns.Count() + 1];
                i.TopLeftCornerCell = tl;
                i.BottomRightCornerCell = br;
                s.Shapes.Add(i);

                //get saved file name
                int reply = Methods.GetYesNo("Would you like to save or email the spreadsheet?", reportName, "Save", "Email");
                if (reply == -1)
                {
                    return;
                }
                if (reply == 1)
                {
                    string resultPath = Methods.GetFilePath(string.Format("Save {0} Spreadsheet", reportName), TheUser.GetLastStatSaveLocation(), string.Format("{0} {1} {2}.xlsx", reportName, CurrentChartKey, dateRange), Constants.ExcelFileFilter);
                    // An empty path means the save dialog was cancelled, so nothing is written.
                    if (resultPath.Length == 0)
                    {
                        return;
                    }
                    w.Save(resultPath);
                    TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(resultPath));
                    if (Methods.GetYesNo("Would you like to open the file now?", reportName))
                    {
                        Process.Start(resultPath);
                    }
                }
                else
                {
                    // The email copy is written to the spool folder and deleted after the send
                    // attempt.
                    var fi = new FileInfo(Path.Combine(TheUser.SpoolPath, string.Format("{0} {1}.xlsx", reportName, dateRange)));
                    w.Save(fi.FullName);
                    var success = TheUser.SendEmailToUser(reportName, "Your spreadsheet is attached", fi.FullName);
                    if (success.Value)
                    {
                        Methods.DisplayMsg("Your report should arrive in your inbox shortly.", "");
                    }
                    else
                    {
                        // A failed send with an empty reason shows no message.
                        if (success.Reason.Length > 0)
                            Methods.DisplayMsg(success.Reason, "Email Spreadsheet", true);
                    }
                    fi.Delete();
                }
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "WeekView.SpreadSheet");
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Searches are ignored while a run is in progress. A successful search starts a run, which
        /// clears the wait cursor when it completes; otherwise the cursor is reset here.
        /// </summary>
        private void LocationEditor_OnSearch(object sender, TextEventArgs e)
        {
            if (Bgw.IsBusy)
            {
                return;
            }

            this.ShowWaitCursor();
            if (Reports.Helpers.LocationSearch(LocationEditor, ToolTipManager, LocData, SelectedConsultants, SelectedDatabases, true))
            {
                Run();
            }
            else this.ShowDefaultCursor();
        }

        /// <summary>
        /// The button's text decides the action. "Halt" raises OnHalt for subscribers to stop the
        /// job; otherwise a new run starts.
        /// </summary>
        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (RunButton.Text == @"Halt")
            {
                if (OnHalt != null) OnHalt(this, EventArgs.Empty);
                this.ShowDefaultCursor();
            }
            else
            {
                Run();
            }
        }

        private void XlsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SpreadSheet();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Runs on a thread-pool thread, so OnRun handlers run off the UI thread; the dates are
        /// read from the editor on that thread.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            if (OnRun != null) OnRun(this, new DateRangeEventArgs(DateRangeEditor.DateFrom, DateRangeEditor.DateTo));
        }

        /// <summary>
        /// OnDisplay handlers run before the controls are unlocked. XlsButton's visibility reads
        /// DataGrid, so a grid must exist by this point.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (OnDisplay != null)
            {
                OnDisplay(this, EventArgs.Empty);
            }
            Enable();
            XlsButton.Visible = DataGrid.Rows.Count > 0;
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// All columns are read-only. Only columns whose key starts with a statistic code get a
        /// statistic caption.
        /// </summary>
        private void FormatColumn(UltraGridColumn c)
        {
            c.CellActivation = Activation.NoEdit;
            if (ColumnNames.Where(x => c.Key.StartsWith(x.Code)).Any())
            {
                SetCaption(c, GetCaption(c.Key));
            }
        }

        /// <summary>
        /// With several databases, Week, DateFrom and DateTo go into a fixed "Header" group,
        /// followed by one group per ColumnGroup. With one database, there are no groups: data
        /// columns are ordered by group ordinal and the three key columns are fixed.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout l = DataGrid.DisplayLayout;
            var band = l.Bands[0];

            //settings
            StatHelp.FormatGrid(l);

            //columns
            foreach (var c in band.Columns)
            {
                FormatColumn(c);
            }

            //groups
            if (SelectedDatabases.Count > 1)
            {
                band.Groups.Add("Header", "");
                band.Groups["Header"].Columns.Add(band.Columns["Week"]);
                band.Groups["Header"].Columns.Add(band.Columns["DateFrom"]);
                band.Groups["Header"].Columns.Add(band.Columns["DateTo"]);
                band.Groups["Header"].Header.Fixed = true;
                foreach (var g in ColumnGroups)
                {
                    band.Groups.Add(g.Description, g.Caption);
                    band.Groups[g.Description].Header.Appearance.TextHAlign = HAlign.Center;
                    band.Groups[g.Description].Header.Appearance.BorderAlpha = Alpha.UseAlphaLevel;
                    foreach (string s in g.ColumnKeys)
                    {
                        band.Groups[g.Description].Columns.Add(band.Columns[s]);
                    }
                }
            }
            else
            {
                // The counter is incremented before use, so the first data column gets position 2.
                // For example, groups ordered [AVI] then [AVS] place AVI at 2 and AVS at 3.
                int ordinal = 1;
                foreach (var g in ColumnGroups.OrderBy(x => x.Ordinal))
                {
                    foreach (string s in g.ColumnKeys)
                    {
                        ordinal++;
                        band.Columns[s].Header.VisiblePosition = ordinal;
                    }
                }
                band.Columns["Week"].Header.Fixed = true;
                band.Columns["DateFrom"].Header.Fixed = true;
                band.Columns["DateTo"].Header.Fixed = true;
            }
            band.Columns["Week"].Header.Caption = "Week #";
            band.Columns["DateFrom"].Header.Caption = "From";
            band.Columns["DateTo"].Header.Caption = "To";

            //widths
            foreach (var c in band.Columns)
            {
                // Key and money columns get fixed widths; every other column is sized to fit its
                // content.
                if (c.Key == "Week")
                {
                    c.Width = 70;
                }
                else if (c.Key == "DateFrom" || c.Key == "DateTo")
                {
                    c.Width = 110;
                }
                else if (c.Key.StartsWith("Charges") || c.Key.StartsWith("Collections"))
                {
                    c.Width = 120;
                }
                else
                {
                    c.PerformAutoResize();
                }
            }
        }

        /// <summary>
        /// Only a right-click on a cell opens the menu; clicks on headers or empty space are
        /// ignored.
        /// </summary>
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            var element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                var cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell == null) return;
                ShowMenu(cell);
            }
        }

        /// <summary>
        /// Activating a statistic cell charts that statistic, mapping the column key back to its
        /// code.
        /// </summary>
        private void DataGrid_AfterCellActivate(object sender, EventArgs e)
        {
            if (StatHelp.IsDataColumn(DataGrid.ActiveCell.Column.Key, ColumnNames))
            {
                LoadChart(StatHelp.GetColName(DataGrid.ActiveCell.Column.Key, ColumnNames));
            }
        }

        /// <summary>
        /// Only primitives that carry data report their fill colour. ColorUsed matches colours to
        /// columns by the order they arrive in.
        /// </summary>
        private void LineChart_ChartDrawItem(object sender, ChartDrawItemEventArgs e)
        {
            if (e.HasData)
            {
                ColorUsed(e.Primitive.PE.Fill);
            }
        }

        /// <summary>
        /// Shows the clicked point's column label, row label, value and layer.
        /// </summary>
        private void LineChart_ChartDataClicked(object sender, ChartDataEventArgs e)
        {
            Methods.DisplayMsg(string.Format("{0}\r\n{1}\r\n{2}\r\n{3}", e.ColumnLabel, e.RowLabel, e.DataValue, e.LayerID), "");
        }

        #endregion
    }
}
