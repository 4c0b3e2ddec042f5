/*
 * Shows monthly statistics for one or more locations as a grid with a line chart beneath it.
 * Initialize loads the user's locations and the stat column list, and preselects the user's own
 * location. Run merges the selected consultants' locations into SelectedDatabases, locks the
 * inputs, and starts the BackgroundWorker, which raises OnRun with the date range. When the worker
 * finishes, OnDisplay fires and the controls are re-enabled. LoadData rebuilds the grid from a
 * DataTable and plots one stat per location; the chart reports its line colours back so matching
 * grid columns are shaded. The Excel button exports the grid and a chart image, then saves or
 * emails the workbook.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Documents.Excel;
using Infragistics.Shared;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using ZendeTor;
using Infragistics.UltraChart.Data.Series;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using CydeVo.Model;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;

namespace NorroTra.Modules.Stats
{
    public partial class MonthView : UserControl, IStatsView, IDisposable
    {
        /// <summary>
        /// Built in code rather than in the designer, and replaced on every LoadData call; it stays
        /// null until the first load, which is why Disable and Enable check it.
        /// </summary>
        UltraGrid DataGrid;
        public IStatsPresenter Presenter { get; set; }
        /// <summary>
        /// Database ids whose columns are shown and plotted. With more than one id, columns get
        /// location captions and grouped stat headers instead of plain stat captions.
        /// </summary>
        public List<int> SelectedDatabases { get; set; }
        UltraToolTipManager ToolTipManager { get; set; }
        CydeVo.Model.ConsultantsAndLocations LocData { get; set; }
        /// <summary>
        /// Consultant names; Run expands each one into the ids of every location whose Consultant
        /// matches it.
        /// </summary>
        List<string> SelectedConsultants { get; set; }
        /// <summary>
        /// Stat codes with their captions and kinds, filled by Initialize; the first entry is the
        /// stat charted after each load.
        /// </summary>
        public List<StatColumnName> ColumnNames { get; set; }
        /// <summary>
        /// Rebuilt from each DataTable in LoadData and read by DataGrid_InitializeLayout to group
        /// or order the stat columns.
        /// </summary>
        List<ColumnGroup> ColumnGroups { get; set; }
        public MonthView()
        {
            InitializeComponent();

            // Created here so that SelectDatabase, called from Initialize, and Run have lists to
            // work with.
            SelectedDatabases = new List<int>();
            SelectedConsultants = new List<string>();
        }
        IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }
        public DateTime? DateFrom
        {
            get { return DateRangeEditor.DateFrom; }
            set { DateRangeEditor.DateFrom = value; }
        }
        public DateTime? DateTo
        {
            get { return DateRangeEditor.DateTo; }
            set { DateRangeEditor.DateTo = value; }
        }
        /// <summary>
        /// Must run before LoadData, because LoadData clears ColumnGroups and charts
        /// ColumnNames[0], both of which are created here. The tooltip manager is stored first
        /// because SelectDatabase passes it on to refresh the location display.
        /// </summary>
        public void Initialize(UltraToolTipManager toolTipManager)
        {
            ToolTipManager = toolTipManager;
            LocationEditor.ShowSearchButton();
            LocationEditor.AllowClearAutoDisplay = DefaultableBoolean.False;

            LocData = TheUser.GetConsultantsAndLocations();
            SelectDatabase(TheUser.LocationID);
            // The location picker and its label only appear when the user has more than one
            // location to choose from.
            LocLabel.Visible = LocationEditor.Visible = LocData.Locations.Count > 1;

            ColumnGroups = new List<ColumnGroup>();

            ColumnNames = new List<StatColumnName> 
            { 
                new StatColumnName("AVI", "AVI", "Money"),
                new StatColumnName("AVS", "AVS", "Money"),
                new StatColumnName("PVA", "PVA", "Average"),
                
                new StatColumnName("SIperc", "Signed In %", "Average"),
                new StatColumnName("PV", "Visits", "Count"),
                new StatColumnName("NE", "Prospects", "Count"),
                new StatColumnName("FA", "New Patients", "Count"),

                new StatColumnName("PE1", "PE1 %", "Average"),
                new StatColumnName("PE2", "PE2 %", "Average"),

                new StatColumnName("Charges", "Charges", "Money"),
                new StatColumnName("Collections", "Collections", "Money"),
                new StatColumnName("AR", "A/R", "Money")
            };
        }
        /// <summary>
        /// Passes the message to OnHasMsg subscribers; if there are none, the message is dropped.
        /// </summary>
        public void DisplayMsg(string msg)
        {
            if (OnHasMsg != null)
            {
                OnHasMsg(this, new TextEventArgs(msg));
            }
        }
        public event EventHandler<TextEventArgs> OnHasMsg;

        /// <summary>
        /// Removes and disposes the previous grid along with its bound DataTable, so a table handed
        /// in earlier must not be reused afterwards.
        /// </summary>
        public void LoadData(DataTable dt)
        {
            if (DataGrid != null)
            {
                if (DataGrid.DataSource != null)
                {
                    ((DataTable)(DataGrid.DataSource)).Dispose();
                    DataGrid.DataSource = null;
                }
                GridPanel.Controls.Remove(DataGrid);
                DataGrid.Dispose();
                DataGrid = null;
            }
            DataGrid = new UltraGrid
            {
                UseAppStyling = false,
                UseOsThemes = DefaultableBoolean.False,
                DrawFilter = new NorroTra.Filters.BordersDrawFilter()
            };
            GridPanel.Controls.Add(DataGrid);
            DataGrid.Dock = DockStyle.Fill;
            DataGrid.InitializeLayout += new InitializeLayoutEventHandler(DataGrid_InitializeLayout);
            DataGrid.MouseUp += new MouseEventHandler(DataGrid_MouseUp);
            DataGrid.AfterCellActivate += new EventHandler(DataGrid_AfterCellActivate);

            // Column groups are built before the table is bound, because binding raises
            // InitializeLayout, and that handler reads ColumnGroups.
            ColumnGroups.Clear();
            LoadColumnGroups(dt);
            DataGrid.DataSource = dt;
            // The chart reads values from grid rows, so it can only be loaded after the table is
            // bound.
            LoadChart(ColumnNames[0].Code);
        }
        void LoadColumnGroups(DataTable dt)
        {
            StatHelp.LoadColumnGroups(dt, ColumnGroups, ColumnNames);
        }
        string GetCaption(string key)
        {
            return StatHelp.GetCaption(key, ColumnNames);
        }
        string GetDbName(string key)
        {
            return StatHelp.GetDbName(key, LocData.Locations);
        }
        string GetDbName(int id)
        {
            return StatHelp.GetDbName(id, LocData.Locations);
        }
        /// <summary>
        /// With several databases, each column shows its database name, because the stat name
        /// appears on the group header built in DataGrid_InitializeLayout.
        /// </summary>
        void SetCaption(UltraGridColumn c, string caption)
        {
            c.Header.Caption = SelectedDatabases.Count > 1 ? GetDbName(c.Key) : caption;
            c.CellAppearance.TextHAlign = HAlign.Right;
        }
        double GetNumericValue(object value)
        {
            if (value.IsDbNull())
            {
                return 0;
            }
            else
            {
                if (value.ToString().StartsWith("("))
                {
                    return -Convert.ToDouble(value.ToString().Replace("$", "").Replace("(", "").Replace(")", ""));
                }
                else
                {
                    return Convert.ToDouble(value.ToString().Replace("$", ""));
                }
            }
        }
        /// <summary>
        /// Fill colours reported by ChartDrawItem, in the order they arrive; cleared on every
        /// LoadChart.
        /// </summary>
        List<Color> ColorsUsed { get; set; }
        /// <summary>
        /// The stat code currently plotted; ColorUsed uses it to find grid columns, and SpreadSheet
        /// uses it in the default file name.
        /// </summary>
        string CurrentChartKey { get; set; }
        /// <summary>
        /// Builds one series per selected database, in SelectedDatabases order, with one point per
        /// grid row. Each point's value comes from that stat's column for that database, and its
        /// label is the first three letters of Month plus Year, for example "Jan 2021".
        /// </summary>
        void LoadChart(string key)
        {
            CurrentChartKey = key;
            LineChart.Series.Clear();
            if (ColorsUsed == null)
            {
                ColorsUsed = new List<Color>();
            }
            ColorsUsed.Clear();

            // Every cell goes back to white so that only the newly charted stat's columns are
            // recoloured by ColorUsed.
            foreach (UltraGridColumn c in DataGrid.DisplayLayout.Bands[0].Columns)
            {
                c.CellAppearance.BackColor = Color.White;
            }
            foreach (int dbId in SelectedDatabases)
            {
                NumericSeries s = new NumericSeries();
                foreach (UltraGridRow r in DataGrid.Rows)
                {
                    s.Points
                    .Add(new NumericDataPoint(GetNumericValue(r.Cells[StatHelp.ColName(key, dbId)].Value),
                        string.Format("{0} {1}", r.GString("Month").Substring(0, 3), r.GInt("Year")),
                        false));
                }
                s.Key = StatHelp.ColName(key, dbId);
                s.Label = GetDbName(dbId);
                LineChart.Series.Add(s);
            }
            LineChart.TitleTop.Text = StatHelp.GetColDescription(key, ColumnNames);

            ChartPanel.Visible = true;
        }
        /// <summary>
        /// Records a drawn colour and paints the n-th column of the current stat, with columns
        /// counted in SelectedDatabases order, where n is the number of colours recorded so far.
        /// With databases [3, 7], the first colour shades the column for database 3 and the second
        /// the column for database 7. Any later colours match no column and paint nothing.
        /// </summary>
        void ColorUsed(Color color)
        {
            ColorsUsed.Add(color);
            int index = ColorsUsed.Count - 1;
            int i = -1;
            foreach (int dbId in SelectedDatabases)
            {
                foreach (UltraGridColumn c in DataGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (c.Key == StatHelp.ColName(CurrentChartKey, dbId))
                    {
                        i++;
                        if (i == index)
                        {
                            c.CellAppearance.BackColor = color;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Exports the grid to an Excel 2007 workbook, names the first sheet, and embeds a bitmap
        /// of the chart beneath the data. It then asks whether to save or email the file. Any
        /// exception is shown through Methods.DisplayEx instead of propagating.
        /// </summary>
        void SpreadSheet()
        {
            try
            {
                string statName = "Monthly Stats";
                string rangeStr = "";
                if (DateFrom.HasValue && DateTo.HasValue)
                {
                    rangeStr = string.Format("{0} to {1}",
                        DateFrom.Value.NiceFileDate(), DateTo.Value.NiceFileDate());
                }
                Workbook spreadSheet = new Workbook();
                spreadSheet.SetCurrentFormat(Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
                ExcelExporter.Export(DataGrid, spreadSheet);

                Worksheet worksheet = spreadSheet.Worksheets[0];

                worksheet.Name = statName;

                int n = 0;
                string bmpPath;
                // Picks the first name in the spool folder that doesn't exist yet: temp.bmp, then
                // temp1.bmp, temp2.bmp and so on.
                while (true)
                {
                    bmpPath = Path.Combine(TheUser.SpoolPath, string.Format("temp{0}.bmp", n == 0 ? "" : n.ToString()));
                    if (File.Exists(bmpPath))
                    {
                        n++;
                    }
                    else
                    {
                        break;
                    }
                }
                LineChart.SaveTo(bmpPath, ImageFormat.Bmp);
                WorksheetImage t = new WorksheetImage(Image.FromFile(bmpPath));
                // The image is anchored relative to the counted rows and columns. With 20 rows
                // counted, it spans rows 21 to 32, and from column 0 to one past the column count.
                WorksheetCell FromCell = worksheet.Rows[worksheet.Rows.Count() + 1].Cells[0];
                WorksheetCell ToCell = worksheet.Rows[worksheet.Rows.Count() + 12].Cells[worksheet.Columns.Count() + 1];
                t.TopLeftCornerCell = FromCell;
                t.BottomRightCornerCell = ToCell;
                worksheet.Shapes.Add(t);

                // A result of -1 aborts, 1 takes the save branch, and any other value sends the
                // email.
                int result = Methods.GetYesNo("Would you like to save or email the spreadsheet?", statName, "Save", "Email");

                if (result == -1)
                {
                    return;
                }
                else if (result == 1)
                {
                    // The suggested name combines the stat name, the charted code and the date
                    // range. An empty path means the dialog was cancelled, and nothing is written.
                    string path = Methods.GetFilePath(string.Format("Save {0} Spreadsheet", statName),
                        TheUser.GetLastStatSaveLocation(), string.Format("{0} {1} {2}.xlsx", statName, CurrentChartKey, rangeStr), Constants.ExcelFileFilter);
                    if (path.Length == 0)
                    {
                        return;
                    }
                    else
                    {
                        spreadSheet.Save(path);
                        TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(path));
                        if (Methods.GetYesNo("Would you like to open the file now?", statName, false))
                        {
                            System.Diagnostics.Process.Start(path);
                        }
                    }
                }
                else
                {
                    //email
                    FileInfo fi = new FileInfo(Path.Combine(TheUser.SpoolPath, $"{statName} {rangeStr}.xlsx"));
                    // The workbook is written to the spool folder only to be attached, then
                    // deleted whether or not sending succeeded. A failure with an empty Reason
                    // shows nothing.
                    spreadSheet.Save(fi.FullName);
                    var x = TheUser.SendEmailToUser(statName, "Your spreadsheet is attached", fi.FullName);
                    if (x.Value)
                    {
                        Methods.DisplayMsg("Your report should arrive in your inbox shortly.");
                    }
                    else
                    {
                        if (x.Reason.Length > 0)
                        {
                            Methods.DisplayMsg(x.Reason, "Email Spreadsheet");
                        }
                    }
                    fi.Delete();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "MonthView.SpreadSheet");
            }
        }
        #region Location/Consultant Selection
        /// <summary>
        /// Appends the id without a duplicate check, then refreshes the editor text and tooltip
        /// from the current selections.
        /// </summary>
        void SelectDatabase(int id)
        {
            if (SelectedDatabases == null)
            {
                SelectedDatabases = new List<int>();
            }
            SelectedDatabases.Add(id);
            Reports.Helpers.DisplaySelected(LocationEditor, ToolTipManager, LocData, SelectedConsultants, SelectedDatabases);
        }
        private void LocationEditor_OnSearch(object sender, TextEventArgs e)
        {
            // Ignored while a run is in progress, since RunWorkerAsync throws if the worker is
            // still busy.
            if (Bgw.IsBusy)
            {
                return;
            }

            this.ShowWaitCursor();
            // Runs only when the search reports a changed selection; otherwise the wait cursor is
            // cleared here, because no completion handler will clear it.
            if (Reports.Helpers.LocationSearch(LocationEditor, ToolTipManager, LocData, SelectedConsultants, SelectedDatabases))
            {
                Run();
            }
            else
            {
                this.ShowDefaultCursor();
            }
        }
        #endregion
        #region Button Events
        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Disable relabels this button "Halt" during a run, so a click while running raises
            // OnHalt instead of starting another run.
            if (RunButton.Text == "Halt")
            {
                if (OnHalt != null)
                {
                    OnHalt(this, EventArgs.Empty);
                }
                this.ShowDefaultCursor();
                return;
            }

            Run();
        }
        /// <summary>
        /// Adds each selected consultant's locations without duplicates, then requires at least one
        /// location. Controls are disabled before the worker starts, so Halt is available and the
        /// inputs are locked for the whole run.
        /// </summary>
        public void Run()
        {
            if (SelectedConsultants.Count > 0)
            {
                foreach (string consultant in SelectedConsultants)
                {
                    foreach (Database d in LocData.Locations.Where(x => x.Consultant == consultant))
                    {
                        if (!SelectedDatabases.Contains(d.ID))
                        {
                            SelectedDatabases.Add(d.ID);
                        }
                    }
                }
            }
            if (SelectedDatabases.Count == 0)
            {
                Methods.DisplayMsg("Please select a location.", "Daily Stats");
                return;
            }
            Disable();
            Bgw.RunWorkerAsync();
        }
        /// <summary>
        /// Locks the date range and grid, relabels the button "Halt" for the duration of a run, and
        /// notifies listeners.
        /// </summary>
        void Disable()
        {
            RunButton.Text = "Halt";
            DateRangeEditor.Enabled = false;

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
        /// Reverses Disable: restores "Run", unlocks the inputs, and notifies listeners.
        /// </summary>
        void Enable()
        {
            RunButton.Text = "Run";
            DateRangeEditor.Enabled = true;

            if (DataGrid != null)
            {
                DataGrid.Enabled = true;
            }
            if (OnEnable != null)
            {
                OnEnable(this, EventArgs.Empty);
            }
        }
        public event EventHandler OnRun;
        public event EventHandler OnHalt;
        public event EventHandler OnDisplay;
        public event EventHandler<StatMenuEventArgs> OnShowMenu;
        public event EventHandler OnDisable;
        public event EventHandler OnEnable;
        #endregion
        #region Background Worker
        /// <summary>
        /// Runs on a worker thread, so OnRun handlers execute off the UI thread. They receive the
        /// date range in the event arguments.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            if (OnRun != null)
            {
                OnRun(this, new DateRangeEventArgs(DateRangeEditor.DateFrom, DateRangeEditor.DateTo));
            }
        }
        /// <summary>
        /// Raises OnDisplay, restores the controls, and shows the Excel button only when the grid
        /// has rows to export.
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
        /// Hands the clicked column's key and the grid to OnShowMenu listeners.
        /// </summary>
        void ShowMenu(UltraGridCell cell)
        {
            if (OnShowMenu != null)
            {
                OnShowMenu(this, new StatMenuEventArgs(StatPage.Daily, cell.Column.Key, DataGrid));
            }
        }
        #endregion
        #region DataGrid Events
        /// <summary>
        /// Makes every cell read-only and captions only the columns whose key starts with a known
        /// stat code.
        /// </summary>
        void FormatColumn(UltraGridColumn c)
        {
            c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            if (ColumnNames.Where(x => c.Key.StartsWith(x.Code)).Any())
            {
                SetCaption(c, GetCaption(c.Key));
            }
        }
        /// <summary>
        /// Hides the date columns and formats every column. With several databases, Month and Year
        /// go into a fixed "Header" group and each column group becomes a header holding one column
        /// per database. With one database, group columns are ordered by Ordinal starting at
        /// visible position 2, and Month and Year are fixed.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = DataGrid.DisplayLayout;
            UltraGridBand mb = layout.Bands[0];
            Ultra.HideGridCol(mb, new string[] { "DateFrom", "DateTo" });
            StatHelp.FormatGrid(layout);
            foreach (UltraGridColumn c in mb.Columns)
            {
                FormatColumn(c);
            }
            if (SelectedDatabases.Count > 1)
            {
                mb.Groups.Add("Header", "");
                mb.Groups["Header"].Columns.Add(mb.Columns["Month"]);
                mb.Groups["Header"].Columns.Add(mb.Columns["Year"]);
                mb.Groups["Header"].Header.Fixed = true;

                foreach (ColumnGroup grp in ColumnGroups)
                {
                    mb.Groups.Add(grp.Description, grp.Caption);
                    mb.Groups[grp.Description].Header.Appearance.TextHAlign = HAlign.Center;
                    mb.Groups[grp.Description].Header.Appearance.BorderAlpha = Alpha.Transparent;
                    foreach (string key in grp.ColumnKeys)
                    {
                        mb.Groups[grp.Description].Columns.Add(mb.Columns[key]);
                    }
                }
            }
            else
            {
                // n is incremented before use, so the first stat column gets position 2, the next
                // 3, and so on.
                int n = 1;
                foreach (ColumnGroup grp in ColumnGroups.OrderBy(x => x.Ordinal))
                {
                    foreach (string key in grp.ColumnKeys)
                    {
                        n++;
                        mb.Columns[key].Header.VisiblePosition = n;
                    }
                }

                mb.Columns["Month"].Header.Fixed = true;
                mb.Columns["Year"].Header.Fixed = true;
            }
            mb.Columns["Month"].Header.Appearance.TextHAlign = HAlign.Left;
            mb.Columns["Year"].Header.Appearance.TextHAlign = HAlign.Left;

            // Month and Year are 70 wide, Charges and Collections columns 120, and all other
            // columns are sized to their content.
            foreach (UltraGridColumn c in mb.Columns)
            {
                if (c.Key == "Month")
                {
                    c.Width = 70;
                }
                else if (c.Key == "Year")
                {
                    c.Width = 70;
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
        /// Only a right-click on a cell opens the stat menu; right-clicks on headers or empty space
        /// are ignored.
        /// </summary>
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            UIElement mouseEle = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                UltraGridCell cell = mouseEle.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (cell == null)
                {
                    return;
                }
                ShowMenu(cell);
            }
        }
        /// <summary>
        /// Activating any data cell re-plots the chart for that cell's stat.
        /// </summary>
        private void DataGrid_AfterCellActivate(object sender, EventArgs e)
        {
            if (StatHelp.IsDataColumn(DataGrid.ActiveCell.Column.Key, ColumnNames))
            {
                LoadChart(StatHelp.GetColName(DataGrid.ActiveCell.Column.Key, ColumnNames));
            }
        }
        #endregion
        #region Chart Events
        /// <summary>
        /// Reports the fill of each drawn item that has data, so the grid columns take the same
        /// colours as the chart lines.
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
            Methods.DisplayMsg($"{e.ColumnLabel}\r\n{e.RowLabel}\r\n{e.DataValue}\r\n{e.LayerID}");
        }
        #endregion

        /// <summary>
        /// The wait cursor covers the whole export, including the save or email prompts.
        /// </summary>
        private void XlsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SpreadSheet();
            this.ShowDefaultCursor();
        }
    }
}
