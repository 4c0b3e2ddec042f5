/*
 * Shows weekly sign-in, request, scheduling and lead counts in a three-band grid (week totals,
 * then per-consultant rows, then a third level) with a line chart of one chosen measure
 * underneath. A run disables the controls and raises OnRun on a BackgroundWorker, and LoadData
 * later binds the returned DataSet and charts the first measure. Activating a measure cell redraws
 * the chart, either as one weekly-total line or as one line per consultant, depending on the band
 * of the active cell. The chart's ChartDrawItem callback feeds each line's colour back into the
 * grid so the charted cells match their lines. Consultant filtering and spreadsheet export with
 * the chart image are driven from the tool panel.
 */
using Infragistics.Documents.Excel;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Filters;
using NorroTra.Model;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Stats
{
    public partial class WsiView: UserControl, IStatsView
    {
        /// <summary>
        /// Signature used to re-enter LoadData on the UI thread through Invoke.
        /// </summary>
        private delegate void LoadDataDelegate(DataSet ds);

        public WsiView()
        {
            InitializeComponent();

            // The palette has eight colours, so a chart with more than eight series reuses them.
            DataGrid.DrawFilter = new BordersDrawFilter();
            Color[] newColors = { Color.Green, Color.Red, Color.Orange, Color.Yellow, Color.Blue, Color.Indigo, Color.Violet, Color.Black };
            LineChart.ColorModel.CustomPalette = newColors;
        }

        //*******************************************************************

        public event EventHandler<TextEventArgs> OnHasMsg;
        public event EventHandler OnRun;
        public event EventHandler<StatMenuEventArgs> OnShowMenu;
        public event EventHandler OnDisable;
        public event EventHandler OnEnable;

        /// <summary>
        /// Must run once before use: it binds the presenter, loads consultants and locations,
        /// defines the measure columns and starts the first run.
        /// </summary>
        public void Initialize(UltraToolTipManager toolTipManager)
        {
            ToolTipManager = toolTipManager;
            Presenter.Initialize(this, ToolTipManager);

            LocationEditor.ShowSearchButton();
            LocationEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            LocData = TheUser.GetConsultantsAndLocations();

            SelectedConsultants = new List<string>();
            if (LocData.Consultants.Count == 1)
            {
                // With a single consultant there is nothing to choose, so that consultant becomes
                // the fixed selection.
                LocationEditor.Visible = LocLabel.Visible = false;
                SelectedConsultants.Add(LocData.Consultants[0].Description);
            }
            else
            {
                LocationEditor.DisplayText = "All Consultants";
            }

            // This assignment runs after the branch above, so the editor's final visibility
            // depends only on there being more than one location.
            LocLabel.Visible = LocationEditor.Visible = LocData.Locations.Count > 1;

            // Codes map grid column keys to captions; the first entry is the measure charted after
            // each load.
            ColumnNames = new List<StatColumnName>
            {
                new StatColumnName("SI", "Signed In", "Count"),
                new StatColumnName("SINP", "Signed In (NP)", "Count"),
                new StatColumnName("Requests", "Online Requests", "Count"),
                new StatColumnName("NpRequests", "NP Requests", "Count"),
                new StatColumnName("NpSched", "NP Sched.", "Count"),
                new StatColumnName("ExRequests", "Existing Requests", "Count"),
                new StatColumnName("ExSched", "Existing Sched.", "Count"),
                new StatColumnName("Leads", "Leads", "Count"),
            };

            DateRangeEditor.Initialize(DateRangeValue.Custom, false);
            Run();
        }

        //*******************************************************************

        public IStatsPresenter Presenter { get; set; }
        private UltraToolTipManager ToolTipManager { get; set; }
        public List<int> SelectedDatabases { get; set; }
        public List<string> SelectedConsultants { get; set; }
        public List<StatColumnName> ColumnNames { get; set; }

        public DateTime? DateFrom
        {
            get => DateRangeEditor.DateFrom;
            set => DateRangeEditor.DateFrom = value;
        }
        public DateTime? DateTo
        {
            get => DateRangeEditor.DateTo;
            set => DateRangeEditor.DateTo = value;
        }

        private IUserInfo TheUser => Constants.TheUser;
        private ConsultantsAndLocations LocData { get; set; }

        //*******************************************************************

        public void DisplayMsg(string msg)
        {
            OnHasMsg?.Invoke(this, new TextEventArgs(msg));
        }

        /// <summary>
        /// Handlers of OnRun run on the worker thread, so a call arriving from there is marshalled
        /// to the UI thread before any control is touched.
        /// </summary>
        public void LoadData(DataSet ds)
        {
            if (InvokeRequired)
            {
                Invoke(new LoadDataDelegate(LoadData), new object[] { ds });
                return;
            }

            // The previously bound DataSet is disposed before the new one replaces it.
            if (DataGrid.DataSource != null) ((DataSet)DataGrid.DataSource).Dispose();
            DataGrid.SetDataBinding(ds, "Totals");

            LoadChart(ColumnNames[0].Code);
        }

        /// <summary>
        /// BackgroundWorker.RunWorkerAsync throws if a run is still in progress, so the click and
        /// search handlers check IsBusy before calling this.
        /// </summary>
        public void Run()
        {
            Disable();
            Bgw.RunWorkerAsync();
        }

        //*******************************************************************

        private void LocationSearch()
        {
            // Builds a checklist of every consultant for the selection dialog.
            var fields = new List<Cf> { new Cf("Name") };
            var dt = new DataTable();
            dt.Columns.Add("Name");
            dt.Columns.Add("Selected", typeof(bool));
            foreach (var c in LocData.Consultants)
            {
                // An empty selection means all consultants, so every row starts checked in that
                // case.
                dt.Rows.Add(new object[] { c.Description, SelectedConsultants.Count == 0 || SelectedConsultants.Contains(c.Description) });
            }

            using (var dlg = new SearchPresenter("Select Consultants", dt, "", null, fields, true,false,true, true, false, false, 0, "", null, true, false, false, false,true, 400, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
            {
                dlg.Start("");
                // Cancelling or choosing nobody keeps the current selection and skips the rerun.
                if (dlg.SelectedRows == null || dlg.SelectedRows.Rows.Count == 0) return;
                SelectedConsultants.Clear();
                foreach (DataRow row in dlg.SelectedRows.Rows) SelectedConsultants.Add(row.RName());
            }

            DisplaySelected();

            Run();
        }

        /// <summary>
        /// Normalises the selection and shows it in the editor's text and tooltip.
        /// </summary>
        private void DisplaySelected()
        {
            // Choosing everyone is stored as an empty list, the same form as the initial
            // all-consultants state; for example 5 of 5 selected clears the list and shows "All
            // Consultants".
            if (SelectedConsultants.Count == LocData.Consultants.Count)
            {
                LocationEditor.DisplayText = "All Consultants";
                SelectedConsultants.Clear();
                return;
            }

            List<string> sel = new List<string>();
            foreach (string s in SelectedConsultants) sel.Add(s);

            // Above three names the text becomes a count, such as "4 Selected", while the tooltip
            // still lists every name.
            if (sel.Count > 3)
            {
                LocationEditor.DisplayText = $"{SelectedConsultants.Count} Selected";
            }
            else
            {
                LocationEditor.DisplayText = sel.AddCommas(true);
            }
            Formatting.SetTooltip(ToolTipManager, LocationEditor, sel.AddCommas(true), "", true);
        }

        //*******************************************************************

        private void Disable()
        {
            RunButton.Text = "Halt";
            DateRangeEditor.Enabled = false;
            if (DataGrid != null) DataGrid.Enabled = false;
            OnDisable?.Invoke(this, EventArgs.Empty);
        }

        private void Enable()
        {
            RunButton.Text = "Run";
            DateRangeEditor.Enabled = true;
            if (DataGrid != null) DataGrid.Enabled = true;
            OnEnable?.Invoke(this, EventArgs.Empty);
        }

        private void ShowMenu(UltraGridCell cell)
        {
            // Passes the clicked column key and the grid so the menu can act on that column.
            OnShowMenu?.Invoke(this, new StatMenuEventArgs(StatPage.Daily, cell.Column.Key, DataGrid));
        }

        private string GetCaption(string key)
        {
            var scs = ColumnNames.Where(x => x.Code == key);
            // Falls back to the raw key when no measure code matches exactly.
            return scs.Any() ? scs.First().Description : key;
        }

        private void SetCaption(UltraGridColumn c, string caption)
        {
            c.Header.Caption = caption;
            c.CellAppearance.TextHAlign = HAlign.Right;
        }

        private double GetNumericValue(object value)
        {
            if (value.IsDbNull()) return 0;
            return Convert.ToDouble(value.ToString().Replace("$", ""));
        }

        //*******************************************************************

        private List<Color> ColorsUsed { get; set; }
        /// <summary>
        /// Measure currently charted; ColorUsed uses it to find the grid cells to colour.
        /// </summary>
        private string CurrentChartKey { get; set; }
        /// <summary>
        /// Consultant names in series order; ColorUsed maps a draw position to a consultant through
        /// this list.
        /// </summary>
        private List<string> Consultants { get; set; }

        /// <summary>
        /// Rebuilds the chart for one measure code and resets the grid's highlight colours so
        /// ColorUsed can repaint them as the chart draws.
        /// </summary>
        private void LoadChart(string key)
        {
            CurrentChartKey = key;
            LineChart.Series.Clear();

            if (ColorsUsed == null) ColorsUsed = new List<Color>();
            else ColorsUsed.Clear();

            // The active cell's band picks the mode: band 0 charts weekly totals, any other band
            // charts one line per consultant.
            var band = 0;
            if (DataGrid.ActiveCell != null) band = DataGrid.ActiveCell.Column.Band.Index;

            // Assumes the grid has at least three bands, the Totals, Consultants and Locations
            // shape the designer sets up.
            for (var i = 0; i <= 2; i++)
                foreach (UltraGridColumn c in DataGrid.DisplayLayout.Bands[i].Columns)
                    c.CellAppearance.BackColor = Color.White;

            foreach (UltraGridRow r in DataGrid.Rows)
            {
                foreach (UltraGridRow c in r.ChildBands[0].Rows)
                {
                    foreach (UltraGridColumn cc in c.Band.Columns) c.Cells[cc].Appearance.BackColor = Color.White;
                }
            }

            if (band == 0)
            {
                var series = new NumericSeries();
                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    // One point per week row, labelled with its week number, for example "Wk #12".
                    series.Points.Add(new NumericDataPoint(GetNumericValue(row.Cells[key].Value), $"Wk #{row.GInt("Week")}", false));
                }
                series.Key = key;
                series.Label = StatHelp.GetColDescription(key, ColumnNames);
                LineChart.Series.Add(series);
            }
            else
            {
                if (Consultants == null) Consultants = new List<string>();
                else Consultants.Clear();

                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    foreach (UltraGridRow con in row.ChildBands[0].Rows)
                    {
                        // Gathers consultant names from every week's child rows before building
                        // the series.
                        Consultants.AddToList(con.GString("Consultant"), true);
                    }
                }

                foreach (var con in Consultants)
                {
                    var series = new NumericSeries();
                    foreach (UltraGridRow row in DataGrid.Rows)
                    {
                        // A week with no row for this consultant adds no point, so a series can
                        // have fewer points than there are weeks.
                        var cons = row.ChildBands[0].Rows.Where(x => x.GString("Consultant") == con);
                        foreach (var c in cons)
                        {
                            series.Points.Add(new NumericDataPoint(GetNumericValue(c.Cells[key].Value), $"Wk #{c.GInt("Week")}", false));
                        }
                    }
                    series.Key = con;
                    series.Label = con;
                    LineChart.Series.Add(series);
                }
            }

            LineChart.TitleTop.Text = StatHelp.GetColDescription(key, ColumnNames);
            ChartPanel.Visible = true;
        }

        /// <summary>
        /// Called once per drawn data primitive; the colour's position in ColorsUsed is taken as
        /// the index of the series being drawn.
        /// </summary>
        private void ColorUsed(Color color)
        {
            ColorsUsed.Add(color);
            var chartPosition = ColorsUsed.Count - 1;

            var band = 0;
            if (DataGrid.ActiveCell != null) band = DataGrid.ActiveCell.Column.Band.Index;

            if (band == 0)
            {
                // In totals mode the whole charted column in band 0 takes the colour, so later
                // calls overwrite earlier ones.
                DataGrid.DisplayLayout.Bands[0].Columns[CurrentChartKey].CellAppearance.BackColor = color;
            }
            else
            {
                // Positions past the last consultant are ignored; with 3 consultants, the fourth
                // colour reported has position 3 and returns here.
                if (chartPosition > Consultants.Count - 1) return;

                var con = Consultants[chartPosition];
                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    foreach (UltraGridRow r in row.ChildBands[0].Rows)
                    {
                        if (r.GString("Consultant") == con) r.Cells[CurrentChartKey].Appearance.BackColor = color;
                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid to an Excel workbook, places a bitmap of the chart below the data, then
        /// saves or emails it as the user chooses; any exception is shown rather than thrown.
        /// </summary>
        private void SpreadSheet()
        {
            try
            {
                var tabName = "WSI Stats";

                var dates = "";
                // The date part of file names is filled only when both ends of the range are set.
                if (DateFrom.HasValue)
                    if (DateTo.HasValue)
                        dates = $"{DateFrom.Value.NiceFileDate()} to {DateTo.Value.NiceFileDate()}";

                var wb = new Workbook();
                wb.SetCurrentFormat(WorkbookFormat.Excel2007);
                ExcelExporter.Export(DataGrid, wb);
                var ws = wb.Worksheets[0];
                ws.Name = tabName;

                int i = 0;
                string file;
                while (File.Exists(file = Path.Combine(TheUser.SpoolPath, $"temp{(i == 0 ? "" : i.ToString())}.bmp"))) i++;
                LineChart.SaveTo(file, ImageFormat.Bmp);

                // The image starts one row past the data and spans 11 rows, reaching one column
                // past the last used column.
                var chartImage = new WorksheetImage(Image.FromFile(file))
                {
                    TopLeftCornerCell = ws.Rows[ws.Rows.Count() + 1].Cells[0],
                    BottomRightCornerCell = ws.Rows[ws.Rows.Count() + 12].Cells[ws.Columns.Count() + 1],
                };
                ws.Shapes.Add(chartImage);

                // -1 cancels; 1 saves to a chosen path, and any other answer emails.
                var order = Methods.GetYesNo("Would you like to save or email the spreadsheet?", tabName, "Save", "Email", true);
                if (order == -1) return;

                if (order == 1) //save
                {
                    var path = Methods.GetFilePath($"Save {tabName} Spreadsheet", TheUser.GetLastStatSaveLocation(), $"{tabName} {CurrentChartKey} {dates}.xlsx", Constants.ExcelFileFilter);
                    // An empty path means the save dialog was cancelled.
                    if (path.Length == 0) return;
                    wb.Save(path);
                    TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(path));
                    if (!Methods.GetYesNo("Would you like to open the file now?", tabName)) return;
                    System.Diagnostics.Process.Start(path);
                }
                else //email
                {
                    // The emailed workbook is written to the spool folder and deleted once sending
                    // has been attempted.
                    var mailFile = new FileInfo(Path.Combine(TheUser.SpoolPath, $"{tabName} {dates}.xlsx"));
                    wb.Save(mailFile.FullName);
                    var success = TheUser.SendEmailToUser(tabName, "Your spreadsheet is attached", mailFile.FullName);
                    if (success.Value)
                        Methods.DisplayMsg("Your report should arrive in your inbox shortly.");
                    else if (success.Reason.Length > 0)
                        Methods.DisplayMsg(success.Reason, "Email Spreadsheet", true);
                    mailFile.Delete();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "WsiView.SpreadSheet");
            }
        }

        //*******************************************************************

        private void LocationEditor_OnSearch(object sender, TextEventArgs e)
        {
            // Selection changes trigger a rerun, so they are refused while a run is active.
            if (Bgw.IsBusy) return;
            this.ShowWaitCursor();
            LocationSearch();
            this.ShowDefaultCursor();
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            // A run already in progress cannot be restarted until it completes.
            if (Bgw.IsBusy) return;
            // The wait cursor is restored in Bgw_RunWorkerCompleted, not here.
            this.ShowWaitCursor();
            Run();
        }

        private void XlsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SpreadSheet();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Runs on the worker thread, so OnRun handlers must not touch controls directly;
        /// exceptions they throw arrive in RunWorkerCompleted as e.Error.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            OnRun?.Invoke(this, new DateRangeEventArgs(DateRangeEditor.DateFrom, DateRangeEditor.DateTo));
        }

        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread; export is offered only when the grid holds rows.
            Enable();
            XlsButton.Visible = DataGrid.Rows.Count > 0;
            this.ShowDefaultCursor();
            if (e.Error != null) Methods.DisplayEx(e.Error, "WsiView.Run");
        }

        /// <summary>
        /// Measure cells are read-only so a click only activates them, which drives charting.
        /// </summary>
        private void FormatColumn(UltraGridColumn c)
        {
            c.CellActivation = Activation.NoEdit;
            // The match is by prefix, but GetCaption needs an exact code, so a key that only
            // starts with a code keeps the key as its caption.
            if (ColumnNames.Where(x => c.Key.StartsWith(x.Code)).Any()) SetCaption(c, GetCaption(c.Key));
        }

        /// <summary>
        /// Overrides several designer settings, such as cell padding and border styles, each time
        /// data is bound, and assumes three bands.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band1 = layout.Bands[0];
            var band2 = layout.Bands[1];
            var band3 = layout.Bands[2];

            layout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            layout.ScrollStyle = ScrollStyle.Immediate;
            layout.GroupByBox.Hidden = true;
            layout.Override.CellPadding = 4;
            layout.Override.BorderStyleRow = UIElementBorderStyle.Solid;
            layout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            layout.RemoveActiveAndSelectedAppearances();

            layout.Override.HeaderAppearance.BorderAlpha = Alpha.UseAlphaLevel;
            layout.Override.RowSelectors = DefaultableBoolean.False;
            layout.Override.CellAppearance.TextVAlign = VAlign.Middle;

            foreach (UltraGridColumn c in band1.Columns) FormatColumn(c);
            foreach (UltraGridColumn c in band2.Columns) FormatColumn(c);
            foreach (UltraGridColumn c in band3.Columns) FormatColumn(c);

            foreach (UltraGridBand band in layout.Bands)
            {
                band.SetColHeader("Week", "Week #");
                band.SetColHeader("DateFrom", "From");
                band.SetColHeader("DateTo", "To");

                band.SetColHeaderAlignment(HAlign.Left, "Week", "DateFrom", "DateTo");

                foreach (UltraGridColumn c in band.Columns)
                {
                    // Auto-size first, then fixed widths for the date and week columns replace the
                    // measured ones.
                    c.PerformAutoResize();

                    if (c.Key == "Year")
                        c.Width = 60;
                    else if (c.Key == "Week")
                        c.Width = 65;
                    else if (c.Key == "DateFrom" || c.Key == "DateTo")
                        c.Width = 100;
                }
            }

            // Scrolls to the newest week after binding.
            DataGrid.PerformAction(UltraGridAction.LastRowInGrid);
        }

        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            var ui = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                // Right-clicks outside a cell find no cell and open no menu.
                var cell = (UltraGridCell)ui.GetContext(typeof(UltraGridCell));
                if (cell == null) return;
                ShowMenu(cell);
            }
        }

        private void DataGrid_AfterCellActivate(object sender, EventArgs e)
        {
            // Only exact measure codes rechart, and the active cell's band decides between totals
            // and per-consultant lines in LoadChart.
            if (ColumnNames.Where(x => x.Code == DataGrid.ActiveCell.Column.Key).Any())
                LoadChart(StatHelp.GetColName(DataGrid.ActiveCell.Column.Key, ColumnNames));
        }

        private void LineChart_ChartDrawItem(object sender, ChartDrawItemEventArgs e)
        {
            // Reports each data item's fill so ColorUsed can colour the matching grid cells.
            if (e.HasData) ColorUsed(e.Primitive.PE.Fill);
        }

        private void LineChart_ChartDataClicked(object sender, ChartDataEventArgs e)
        {
            // Shows the clicked point's labels and value on separate lines.
            Methods.DisplayMsg($"{e.ColumnLabel}\r\n{e.RowLabel}\r\n{e.DataValue}");
        }
    }
}
