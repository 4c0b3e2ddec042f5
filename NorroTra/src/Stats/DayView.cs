/*
 * Collects a set of locations, a date range and a weekday filter, runs a stats query through a
 * background worker, and shows the resulting table in a grid with a line chart of one metric per
 * location. Initialize must be called first, because it sets LocData, ColumnNames and
 * ColumnGroups, which every later method reads. Run expands the chosen consultants into location
 * IDs, checks the inputs, disables the controls and starts Bgw. DoWork raises OnRun and completion
 * raises OnDisplay, then re-enables the controls. LoadData rebuilds the grid and chart, and chart
 * drawing feeds each line colour back into the matching grid column through ColorUsed.
 */
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolTip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZendeTor;
using Infragistics.UltraChart.Resources.Appearance;
using System.Drawing.Drawing2D;
using CydeVo;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using CydeVo.Model;
using Newtonsoft.Json;
using Ionic.Zip;
using Infragistics.Win;
using NorroTra.Filters;
using NorroTra.Modules.Common;
using NorroTra.Modules.Reports;

namespace NorroTra.Modules.Stats
{
    public partial class DayView : UserControl, IStatsView
    {
        #region Contructor

        /// <summary>
        /// The lists are created here so that SelectedDatabases and SelectedConsultants already
        /// exist when Initialize calls SelectDatabase.
        /// </summary>
        public DayView()
        {
            InitializeComponent();

            SelectedDatabases = new List<int>();
            SelectedConsultants = new List<string>();
        }

        public void Initialize(UltraToolTipManager toolTipManager)
        {
            // ToolTipManager is assigned before SelectDatabase below, because that method passes
            // it on to DisplaySelected.
            ToolTipManager = toolTipManager;

            LocationEditor.ShowSearchButton();
            LocationEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            // The user's own location is preselected, and the location picker is hidden when
            // LocData holds only one location.
            LocData = TheUser.GetConsultantsAndLocations();
            SelectDatabase(TheUser.LocationID);
            LocLabel.Visible = LocationEditor.Visible = LocData.Locations.Count > 1;

            ColumnGroups = new List<ColumnGroup>();
            // Order matters: LoadData charts ColumnNames[0], so "AVI" is the metric shown after
            // every load.
            ColumnNames = new List<StatColumnName>()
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

            DowDropDown.DisplayMember = "Description";
            DowDropDown.ValueMember = "ID";
            // These settings turn the drop-down into a checked list bound to the "Selected"
            // column. The designer rows start with Mo through Fr checked and Su and Sa unchecked,
            // and the list displays as text such as "Mo / Tu".
            DowDropDown.CheckedListSettings.CheckStateMember = "Selected";
            var column = DowDropDown.DisplayLayout.Bands[0].Columns["Selected"];
            column.Editor = new CheckEditor() { CheckAlign = ContentAlignment.MiddleCenter }; 
            column.Header.VisiblePosition = 0;
            DowDropDown.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
            DowDropDown.CheckedListSettings.ItemCheckArea = ItemCheckArea.Item;
            DowDropDown.CheckedListSettings.ListSeparator = " / ";
        }

        #endregion

        #region Events

        public event EventHandler<TextEventArgs> OnHasMsg;
        public event EventHandler OnRun;
        public event EventHandler OnHalt;
        public event EventHandler OnDisplay;
        public event EventHandler<StatMenuEventArgs> OnShowMenu;
        public event EventHandler OnDisable;
        public event EventHandler OnEnable;
        #endregion

        #region Interface Properties

        public IStatsPresenter Presenter
        {
            get;
            set;
        }
        #endregion

        #region Properties

        public List<int> SelectedDatabases
        {
            get;
            set;
        }

        public List<StatColumnName> ColumnNames
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the GId() of every row whose GSelected() is true. With the default checks this
        /// gives [1, 2, 3, 4, 5].
        /// </summary>
        public List<int> Dow
        {
            get
            {
                var result = new List<int>();

                foreach (UltraGridRow r in DowDropDown.Rows)
                {
                    if (r.GSelected())
                    {
                        result.Add(r.GId());
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Passes straight through to the date range editor, so the value can be null when that
        /// editor holds no date.
        /// </summary>
        public DateTime? DateFrom
        {
            get
            {
                return DateRangeEditor.DateFrom;
            }

            set
            {
                DateRangeEditor.DateFrom = value;
            }
        }


        public DateTime? DateTo
        {
            get
            {
                return DateRangeEditor.DateTo;
            }

            set
            {
                DateRangeEditor.DateTo = value;
            }
        }

        #endregion

        #region Private Properties

        UltraToolTipManager ToolTipManager { get; set; }

        /// <summary>
        /// Reads the shared Constants.TheUser on every access instead of keeping a copy.
        /// </summary>
        IUserInfo TheUser { get { return Constants.TheUser; } }
        ConsultantsAndLocations LocData { get; set; }

        List<string> SelectedConsultants { get; set; }
        
        List<ColumnGroup> ColumnGroups { get; set; }
        #endregion

        #region Public Methods

        public void DisplayMsg(string msg)
        {
            // Does nothing when no handler is subscribed.
            OnHasMsg?.Invoke(this, new TextEventArgs(msg));
        }

        /// <summary>
        /// The grid is rebuilt on every load, which means the band groups and column positions set
        /// in InitializeLayout always start from scratch for the new table. From here on the view
        /// owns the passed DataTable, and the next LoadData call disposes it.
        /// </summary>
        public void LoadData(DataTable dt)
        {
            if (DataGrid != null)
            {
                if (DataGrid.DataSource != null)
                {
                    (DataGrid.DataSource as DataTable).Dispose();
                    DataGrid.DataSource = null;
                }

                GridPanel.Controls.Remove(DataGrid);
                DataGrid.Dispose();
                DataGrid = null;
            }

            DataGrid = new UltraGrid() { UseAppStyling = false, UseOsThemes = DefaultableBoolean.False, DrawFilter = new BordersDrawFilter() };
            GridPanel.Controls.Add(DataGrid);
            DataGrid.Dock = DockStyle.Fill;
            DataGrid.InitializeLayout += DataGrid_InitializeLayout;
            DataGrid.MouseUp += DataGrid_MouseUp;
            DataGrid.AfterCellActivate += DataGrid_AfterCellActivate;
            ColumnGroups.Clear();
            // Column groups must be loaded before DataSource is assigned, because binding raises
            // InitializeLayout and that handler reads ColumnGroups.
            LoadColumnGroups(dt);
            DataGrid.DataSource = dt;

            // The chart reads DataGrid.Rows, so it can only be built after the table is bound.
            LoadChart(ColumnNames[0].Code);
        }

        public void Run()
        {
            // Each location belonging to a selected consultant is added once, and the Contains
            // check prevents duplicates. SelectedDatabases is not cleared here, so IDs added in
            // earlier runs stay in the list.
            if (SelectedConsultants.Count > 0)
            {
                foreach (var consultant in SelectedConsultants)
                {
                    foreach (var db in LocData.Locations.Where(x => x.Consultant == consultant))
                    {
                        if (!SelectedDatabases.Contains(db.ID))
                        {
                            SelectedDatabases.Add(db.ID);
                        }
                    }
                }
            }

            if (SelectedDatabases.Count == 0)
            {
                Methods.DisplayMsg("Please select a location.", "Daily Stats");
                return;
            }

            if (Dow.Count == 0)
            {
                Methods.DisplayMsg("Please select a day of week.", "Daily Stats");
                return;
            }


            // Disable sets the button text to "Halt" before the worker starts, and RunButton_Click
            // reads that text to decide between halting and running.
            Disable();
            Bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Appends the ID without a duplicate check and then refreshes the location editor's
        /// display and tooltip.
        /// </summary>
        void SelectDatabase(int id)
        {
            if (SelectedDatabases == null)
            {
                SelectedDatabases = new List<int>();
            }

            SelectedDatabases.Add(id);

            Reports.Helpers.DisplaySelected(LocationEditor, ToolTipManager, LocData, SelectedConsultants, SelectedDatabases, true);
        }
        #endregion

        #region Private Methods

        void Disable()
        {
            // The button caption also serves as the running flag: "Halt" means a run is in
            // progress.
            RunButton.Text = "Halt";

            DateRangeEditor.Enabled = false;

            if (DataGrid != null)
            {
                DataGrid.Enabled = false;
            }

            OnDisable?.Invoke(this, EventArgs.Empty);
        }

        void Enable()
        {
            RunButton.Text = "Run";

            DateRangeEditor.Enabled = true;

            if (DataGrid != null)
            {
                DataGrid.Enabled = true;
            }

            OnEnable?.Invoke(this, EventArgs.Empty);
        }

        void ShowMenu(UltraGridCell cell)
        {
            OnShowMenu?.Invoke(this, new StatMenuEventArgs(StatPage.Daily, cell.Column.Key, DataGrid));
        }

        void LoadColumnGroups(DataTable  dt)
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
        /// With more than one location, the group header already shows the metric, so each column
        /// header shows the location name taken from its key. With a single location, the metric
        /// caption is used instead.
        /// </summary>
        void SetCaption(UltraGridColumn c, string caption)
        {
            c.Header.Caption = SelectedDatabases.Count > 1 ? GetDbName(c.Key) : caption;
            c.CellAppearance.TextHAlign = HAlign.Right;
        }

        /// <summary>
        /// DBNull becomes 0. Any "$" is removed before conversion, so "$1234.5" gives 1234.5.
        /// </summary>
        double GetNumericValue(object value)
        {
            if (value.IsDbNull())
            {
                return 0;
            }

            return Convert.ToDouble(value.ToString().Replace("$", ""));
        }

        #endregion

        #region Chart

        List<Color> ColorsUsed { get; set; }

        string CurrentChartKey { get; set; }

        /// <summary>
        /// Every cell background is reset to white and ColorsUsed is emptied, so that the draw
        /// events that follow can recolour the columns from scratch. One NumericSeries is built for
        /// each selected location, with one point per grid row labelled by the row's short date.
        /// The series key is the same column name that ColorUsed later matches.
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

            foreach (var col in DataGrid.DisplayLayout.Bands[0].Columns)
            {
                col.CellAppearance.BackColor = Color.White;
            }

            foreach (var db in SelectedDatabases)
            {
                var s = new NumericSeries();

                foreach (var row in DataGrid.Rows)
                {
                    s.Points.Add(new NumericDataPoint(GetNumericValue(row.Cells[StatHelp.ColName(key, db)].Value), row.GDate().ToShortDateString(), false));
                }

                s.Key = StatHelp.ColName(key, db);
                s.Label = GetDbName(db);
                LineChart.Series.Add(s);
            }

            LineChart.TitleTop.Text = StatHelp.GetColDescription(key, ColumnNames);

            ChartPanel.Visible = true;
        }

        /// <summary>
        /// Each drawn data primitive appends its fill colour, and the index of that newest colour
        /// (Count - 1) chooses which location's column receives it. Matching columns are counted in
        /// SelectedDatabases order. For example, with two locations the first call colours the
        /// first location's column and the second call colours the second. Once the count passes
        /// the number of matching columns, no column changes.
        /// </summary>
        void ColorUsed(Color color)
        {
            ColorsUsed.Add(color);

            var stack = ColorsUsed.Count - 1; //default to last color in the stack
            var listIncrement = -1;

            foreach (var db in SelectedDatabases)
            {
                foreach (var col in DataGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key == StatHelp.ColName(CurrentChartKey, db))
                    {
                        listIncrement++;
                        if (listIncrement == stack)
                        {
                            col.CellAppearance.BackColor = color;
                        }
                    }
                }
            }
        }

        #endregion

        #region XLS Export

        /// <summary>
        /// Exports the grid and a picture of the chart into a workbook, then either saves it to a
        /// user-chosen path or emails it. Any exception is reported through Methods.DisplayEx.
        /// </summary>
        void SpreadSheet()
        {
            try
            {

                var fileBaseName = "Daily Stats";
                var dates = "";

                // The dates text is filled in only when both ends of the range are set; otherwise
                // it stays empty in the file name.
                if (DateFrom.HasValue)
                {
                    if (DateTo.HasValue)
                    {
                        dates = $"{DateFrom.Value.NiceFileDate()} to {DateTo.Value.NiceFileDate()}";
                    }
                }

                var wb = new Workbook();
                wb.SetCurrentFormat(WorkbookFormat.Excel2007);
                ExcelExporter.Export(DataGrid, wb);
                var ws = wb.Worksheets[0];
                ws.Name = fileBaseName;

                var ctr = 0;
                string tempPath;

                // Tries temp.bmp, then temp1.bmp, temp2.bmp and so on in SpoolPath, and uses the
                // first name that does not exist yet.
                while (true)
                {
                    tempPath = System.IO.Path.Combine(TheUser.SpoolPath, $"temp{(ctr == 0 ? "" : ctr.ToString())}.bmp");

                    if (!System.IO.File.Exists(tempPath))
                    {
                        break;
                    }

                    ctr++;
                }

                LineChart.SaveTo(tempPath, System.Drawing.Imaging.ImageFormat.Bmp);

                var chart = new WorksheetImage(System.Drawing.Image.FromFile(tempPath));
                // The image starts one blank row below the exported rows. It spans about eleven
                // rows down and reaches one column past the last used column.
                var imageLoc = ws.Rows[ws.Rows.Count() + 1].Cells[0];
                var imageEnd = ws.Rows[ws.Rows.Count() + 12].Cells[ws.Columns.Count() + 1];
                chart.TopLeftCornerCell = imageLoc;
                chart.BottomRightCornerCell = imageEnd;
                ws.Shapes.Add(chart);

                var wsave = Methods.GetYesNo("Would you like to save or email the spreadsheet?", fileBaseName, "Save", "Email");

                // -1 cancels. 1 is the "Save" choice, and any other value takes the email path.
                if (wsave == -1)
                {
                    return;
                }
                else if (wsave == 1)
                {
                    var newpath = Methods.GetFilePath($"Save {fileBaseName} Spreadsheet", TheUser.GetLastStatSaveLocation(), $"{fileBaseName} {CurrentChartKey} {dates}.xlsx", Constants.ExcelFileFilter);

                    // An empty path means the save dialog was cancelled, so nothing is written.
                    if (newpath.Length == 0)
                    {
                        return;
                    }

                    wb.Save(newpath);

                    TheUser.UpdateLastStatSaveLocation(System.IO.Path.GetDirectoryName(newpath));

                    if (Methods.GetYesNo("Would you like to open the file now?", fileBaseName, false))
                    {
                        System.Diagnostics.Process.Start(newpath);
                    }
                }
                else
                {
                    // For email, the workbook is written to SpoolPath, sent as an attachment, and
                    // then deleted whether or not sending succeeded.
                    var fi = new System.IO.FileInfo(System.IO.Path.Combine(TheUser.SpoolPath, $"{fileBaseName} {dates}.xlsx"));

                    wb.Save(fi.FullName);

                    var result = TheUser.SendEmailToUser(fileBaseName, "Your spreadsheet is attached", fi.FullName);

                    if (result.Value)
                    {
                        Methods.DisplayMsg("Your report should arrive in your inbox shortly.");
                    }
                    else if (result.Reason.Length > 0)
                    {
                        Methods.DisplayMsg(result.Reason, "Email Spreadsheet", true);
                    }

                    fi.Delete();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "DayView.SpreadSheet");
            }
        }

        void FormatColumn(UltraGridColumn c)
        {
            // Cells can be activated but not edited. Activation is still needed because
            // AfterCellActivate switches the chart to the clicked metric.
            c.CellActivation = Activation.ActivateOnly;

            // Only columns whose key starts with a known metric code receive captions and right
            // alignment.
            if (ColumnNames.Where(x => c.Key.StartsWith(x.Code)).Any())
            {
                SetCaption(c, GetCaption(c.Key));
            }
        }
        #endregion

        #region Event Handlers

        void LocationEditor_OnSearch(object sender, TextEventArgs e)
        {
            // Searches are ignored while a run is in progress.
            if (Bgw.IsBusy)
            {
                return;
            }

            this.ShowWaitCursor();

            // A successful location pick starts a run straight away. Otherwise only the cursor is
            // restored.
            if (Reports.Helpers.LocationSearch(LocationEditor, ToolTipManager, LocData, SelectedConsultants, SelectedDatabases, true))
            {
                Run();
            }
            else
            {
                this.ShowDefaultCursor();
            }
        }

        void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            if (RunButton.Text == "Halt")
            {
                // Halting is only signalled through OnHalt, and this handler does not cancel Bgw
                // itself.
                OnHalt?.Invoke(this, EventArgs.Empty);

                this.ShowDefaultCursor();
            }
            else
            {
                Run();
            }
        }

        /// <summary>
        /// This runs on the worker thread, so OnRun subscribers execute off the UI thread.
        /// </summary>
        void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            OnRun?.Invoke(this, new DateRangeEventArgs(DateRangeEditor.DateFrom, DateRangeEditor.DateTo));
        }

        /// <summary>
        /// This runs after the work finishes, and DataGrid must exist by now because its rows are
        /// counted. The export button appears only when the grid holds at least one row.
        /// </summary>
        void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnDisplay?.Invoke(this, EventArgs.Empty);

            Enable();
            XlsButton.Visible = DataGrid.Rows.Count > 0;

            this.ShowDefaultCursor();
        }

        void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var l = DataGrid.DisplayLayout;
            var b = l.Bands[0];

            // The table must contain "DOW" and "Date" columns, because both branches below index
            // them directly.
            StatHelp.FormatGrid(l);

            foreach (var col in b.Columns)
            {
                FormatColumn(col);
            }

            // With more than one location, a fixed "Header" group holds DOW and Date, and each
            // ColumnGroup becomes a centred header group containing its column keys.
            if (SelectedDatabases.Count > 1)
            {
                b.Groups.Add("Header", "");
                b.Groups["Header"].Columns.Add(b.Columns["DOW"]);
                b.Groups["Header"].Columns.Add(b.Columns["Date"]);
                b.Groups["Header"].Header.Fixed = true;

                foreach (var group in ColumnGroups)
                {
                    b.Groups.Add(group.Description, group.Caption);
                    b.Groups[group.Description].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                    b.Groups[group.Description].Header.Appearance.BorderAlpha = Alpha.UseAlphaLevel;

                    foreach (var key in group.ColumnKeys)
                    {
                        b.Groups[group.Description].Columns.Add(b.Columns[key]);
                    }
                }
            }
            else
            {
                // With a single location, the metric columns are ordered by group Ordinal. Because
                // order is incremented before use, the first key gets position 2.
                var order = 1;

                foreach (var group in ColumnGroups.OrderBy(x => x.Ordinal))
                {
                    foreach (var key in group.ColumnKeys)
                    {
                        order++;
                        b.Columns[key].Header.VisiblePosition = order;
                    }
                }

                b.Columns["DOW"].Header.Fixed = true;
                b.Columns["Date"].Header.Fixed = true;
            }

            b.Columns["DOW"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            b.Columns["Date"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;

            // DOW is set to 60 pixels, Date to 100, and Charges and Collections columns to 120.
            // Every other column is sized automatically.
            foreach (var col in b.Columns)
            {
                if (col.Key == "DOW")
                {
                    col.Width = 60;
                }
                else if (col.Key == "Date")
                {
                    col.Width = 100;
                }
                else if (col.Key.StartsWith("Charges") || col.Key.StartsWith("Collections"))
                {
                    col.Width = 120;
                }
                else
                {
                    col.PerformAutoResize();
                }
            }
        }

        void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            var UIE = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

            // Only a right-click on a cell raises OnShowMenu. Clicks on headers or empty space
            // resolve to no cell and return here.
            if ((e.Button == MouseButtons.Right))
            {
                UltraGridCell cell = null;

                cell = (UltraGridCell)UIE.GetContext(typeof(UltraGridCell));

                if (cell == null)
                {
                    return;
                }

                ShowMenu(cell);
            }

        }

        void DataGrid_AfterCellActivate(object sender, EventArgs e)
        {
            // Activating a data cell switches the chart to that column's metric code, which
            // rebuilds the series and resets the cell colours.
            if (DataGrid.ActiveCell.Column.Key.IsDataColumn(ColumnNames))
            {
                LoadChart(DataGrid.ActiveCell.Column.Key.GetColName(ColumnNames));
            }
        }

        void LineChart_ChartDrawItem(object sender, Infragistics.UltraChart.Shared.Events.ChartDrawItemEventArgs e)
        {
            // Only primitives that carry data pass their fill to ColorUsed, so axes and labels do
            // not use up colour slots.
            if (e.HasData)
            {
                ColorUsed(e.Primitive.PE.Fill);
            }
        }

        void LineChart_ChartDataClicked(object sender, Infragistics.UltraChart.Shared.Events.ChartDataEventArgs e)
        {
            // Shows the clicked point's column label, row label, value and layer ID, one per line.
            Methods.DisplayMsg($"{e.ColumnLabel}\r\n{e.RowLabel}\r\n{e.DataValue}\r\n{e.LayerID}");
        }

        void XlsButton_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on for the whole export, including its dialogs.
            this.ShowWaitCursor();

            SpreadSheet();

            this.ShowDefaultCursor();
        }
        #endregion
    }
}
