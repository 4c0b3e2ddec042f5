/*
 * A user control that shows quick stats for one location and lets the user choose a previously
 * compiled stat set, run a new one, print it or export it. The view does no data work itself: it
 * raises events such as OnRunPrevious, OnRunNew, OnReloadStatList and OnDelete, and the listener
 * calls back into LoadStatList, LoadData or DisplaySummary. Initialize must run once after
 * construction, because LocData, ColumnGroups and ColumnNames are first set there. LoadData
 * rebuilds the grid on every call, and the grid's layout and row events then format it using
 * ColumnGroups and ColumnNames. A new run goes through the BackgroundWorker and the Disable/Enable
 * pair, and the Run button's caption records whether a run is in progress.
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
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using ZalmeTec;
using NorroTra.Model;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.Stats
{
    public partial class QuickStatsView : UserControl, IStatsView
    {
        #region Property

        public IStatsPresenter Presenter { get; set; }
        UltraToolTipManager ToolTipManager { get; set; }
        public int SelectedDatabase { get; set; }
        /// <summary>
        /// Wraps the single SelectedDatabase as a list. The getter builds a new one-element list on
        /// each call, so changing the returned list has no effect. The setter keeps only the first
        /// element and maps an empty list to 0, which means no location.
        /// </summary>
        public List<int> SelectedDatabases
        {
            get { return new List<int>() { SelectedDatabase }; }
            set { SelectedDatabase = value.Count > 0 ? value[0] : 0; }
        }
        /// <summary>
        /// Locations and Consultants come from LocData, which is loaded in Initialize, so neither
        /// can be read before that call.
        /// </summary>
        public List<Database> Locations
        {
            get { return LocData.Locations; }
        }
        public List<IdAndDescription> Consultants
        {
            get { return LocData.Consultants; }
        }
        /// <summary>
        /// Set while LoadStatList refills the drop-down, so the Value change made there does not
        /// trigger PreviousDropDown_ValueChanged and RunPrevious.
        /// </summary>
        bool Loading { get; set; }
        ConsultantsAndLocations LocData { get; set; }

        /// <summary>
        /// Read from the hidden StatDate column of the selected drop-down row, and null when no
        /// stat set is selected.
        /// </summary>
        public DateTime? StatDate
        {
            get
            {
                if (PreviousDropDown.Value != null)
                {
                    return PreviousDropDown.SelectedRow.GDateTimeNull("StatDate");
                }
                return null;
            }
        }

        #endregion

        #region Variables

        IUserInfo TheUser { get { return Constants.TheUser; } }
        /// <summary>
        /// The drop-down's value member, which is the stat set ID. It is 0 when nothing is selected
        /// or the control is disposed, and callers treat 0 as "none". IsDisposed is tested first so
        /// a late call does not read the combo.
        /// </summary>
        int AutoStatID
        {
            get
            {
                if (!IsDisposed && PreviousDropDown.Value != null) return (int)PreviousDropDown.Value;
                return 0;
            }
        }
        /// <summary>
        /// ColumnGroups is refilled from each DataTable and controls column order in
        /// DataGrid_InitializeLayout; ColumnNames maps column key prefixes to header captions.
        /// </summary>
        List<ColumnGroup> ColumnGroups { get; set; }
        List<StatColumnName> ColumnNames { get; set; }
        /// <summary>
        /// Stored by LoadData, then used by SpreadSheet and Print for titles, file names and report
        /// parameters.
        /// </summary>
        string Title { get; set; }
        string DateText { get; set; }
        string FileText { get; set; }
        #endregion
        #region Public Method
        public QuickStatsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The location picker and its label are shown only when the user has more than one
        /// location. DisplaySelected leaves the text blank if the user's own location is not in the
        /// list.
        /// </summary>
        public void Initialize(UltraToolTipManager toolTipManager)
        {
            ToolTipManager = toolTipManager;
            LocationEditor.ShowSearchButton();
            LocationEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            LocData = TheUser.GetConsultantsAndLocations();
            SelectedDatabase = TheUser.LocationID;
            DisplaySelected();
            LocLabel.Visible = LocationEditor.Visible = LocData.Locations.Count > 1;
            ColumnGroups = new List<ColumnGroup>();
            // The "\r\n" in a caption breaks it onto a second header line, which fits the
            // ColHeaderLines = 2 set in the layout handler.
            ColumnNames = new List<StatColumnName>()
            {
                new StatColumnName("DAY","DAY"),
                new StatColumnName("WTD","WTD"),
                new StatColumnName("MTD","MTD"),
                new StatColumnName("YTD","YTD"),
                new StatColumnName("Avg3","Previous\r\n3 Mo. Avg"),
                new StatColumnName("Total12","Previous\r\n12 Mo. Total"),
                new StatColumnName("Avg12","Previous\r\n12 Mo. Avg"),
            };
        }
        /// <summary>
        /// The listener handles these events, so the view stays free of data access.
        /// </summary>
        public event EventHandler<TextEventArgs> OnHasMsg;
        public event EventHandler<IdAndDateEventArgs> OnRunPrevious;
        public event EventHandler<DateEventArgs> OnRunNew;
        public event EventHandler OnHalt;
        public event EventHandler OnReloadStatList;
        public event EventHandler<IdEventArgs> OnDelete;
        public event EventHandler<StatMenuEventArgs> OnShowMenu;  
        public event EventHandler OnDisable;
        public event EventHandler OnEnable;
        public event EventHandler<IntEventArgs> OnRunStatSetComplete;
        public event EventHandler<ReportEventArgs> OnDisplayReport;
        /// <summary>
        /// Looks in the cached locations first, and only if that fails queries the facility with
        /// the user's connection string. A failed query is logged and gives null, so callers must
        /// allow for a null result.
        /// </summary>
        public Database GetDatabase(int id)
        {
            foreach (var d in LocData.Locations)
            {
                if (d.ID == id) return d;
            }
            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    return bp.GetFacility(id);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("QuickStatsView.GetDatabase", ex);
            }
            return null;
        }
        public void RunStatSetComplete(int DatabaseID)
        {
            OnRunStatSetComplete?.Invoke(this, new IntEventArgs(DatabaseID));
        }
        /// <summary>
        /// Refills the drop-down. Because LINQ ordering is stable, the second OrderByDescending
        /// becomes the primary key and the first only breaks ties. Example: two sets for the same
        /// StatDate, entered at 09:00 and 14:00, list the 14:00 entry first.
        /// </summary>
        public void LoadStatList(List<AutoStat> list)
        {
            Loading = true;
            PrevDataSource.Rows.Clear();

            foreach (var item in list.OrderByDescending(x => x.EntryDate).OrderByDescending(x => x.StatDate).ToList())
            {
                // The values follow PrevDataSource's column order: ID, DOW, Month, Day, Year,
                // EntryDate, Display, StatDate. Day and month names are cut to three letters.
                PrevDataSource.Rows.Add(item.ID,
                    item.StatDate.Dow().Substring(0, 3),
                    Constants.GetMonthName(item.StatDate.Month).Substring(0, 3),
                    item.StatDate.Day,
                    item.StatDate.Year,
                    item.EntryDate,
                    item.StatDate.ToLongDateString(),
                    item.StatDate);
            }
            // An empty list disables the drop-down; only Enable() turns it back on. Otherwise the
            // first item of the list as passed in is selected, and its run time is shown as the
            // tooltip.
            Ultra.SizeCombo(PreviousDropDown, true);
            if (list.Count == 0) PreviousDropDown.Enabled = false;
            else if (list.Count > 0)
            {
                PreviousDropDown.Value = list[0].ID;
                Formatting.SetTooltip(ToolTipManager, PreviousDropDown, $"Ran {list[0].EntryDate.NiceLongDateTime()}", "");
            }

            // Cleared only after the new Value is set, so later picks by the user do run
            // RunPrevious.
            Loading = false;
        }
        /// <summary>
        /// Print is offered only when a location is selected. The view owns the DataTable it is
        /// given: that table is disposed at the start of the next LoadData call, so callers must
        /// not keep using it.
        /// </summary>
        public void LoadData(DataTable dt, string title, string dateText, string fileText)
        {
            Title = title;
            DateText = dateText;
            FileText = fileText;
            PrintButton.Visible = SelectedDatabase > 0;
            XlsButton.Visible = true;

            #region Create Grid

            if (DataGrid != null)
            {
                if (DataGrid.DataSource != null)
                {
                    ((DataTable)DataGrid.DataSource).Dispose();
                    DataGrid.DataSource = null;
                }
                GridPanel.Controls.Remove(DataGrid);
                DataGrid.Dispose();
                DataGrid = null;
            }
            // This also removes any summary view that DisplaySummary placed in the panel.
            GridPanel.Controls.Clear();

            DataGrid = new UltraGrid()
            {
                UseAppStyling = false,
                UseOsThemes = DefaultableBoolean.False,
                DrawFilter = new Filters.BordersDrawFilter()
            };
            GridPanel.Controls.Add(DataGrid);
            DataGrid.Dock = DockStyle.Fill;
            DataGrid.InitializeLayout += DataGrid_InitializeLayout;
            DataGrid.InitializeRow += DataGrid_InitializeRow;
            DataGrid.MouseUp += DataGrid_MouseUp;
            #endregion

            // ColumnGroups must be filled before DataSource is set, because binding raises
            // InitializeLayout and that handler orders the columns from ColumnGroups.
            ColumnGroups.Clear();
            LoadColumnGroups(dt);

            DataGrid.DataSource = dt;

            // Category stays visible as soon as any row has text in it. It is hidden only when
            // every row is empty, or when there are no rows at all.
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                if (row.GString("Category").Length > 0) return;
            }
            DataGrid.DisplayLayout.Bands[0].Columns["Category"].Hidden = true;
        }
        delegate void DisplaySummaryDelegate(QuickStatsSummaryView view);
        /// <summary>
        /// Can be called from the worker thread while a run is in progress, so the call is sent to
        /// the UI thread with Invoke before any control is touched. The view replaces whatever the
        /// grid panel held.
        /// </summary>
        public void DisplaySummary(QuickStatsSummaryView view)
        {
            if (InvokeRequired)
            {
                Invoke(new DisplaySummaryDelegate(DisplaySummary), view);
                return;
            }
            if (GridPanel.Controls.Count > 0) GridPanel.Controls.Clear();
            GridPanel.Controls.Add(view);
            view.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Needs both a location and a chosen stat set. Errors are logged rather than shown, so a
        /// failure here leaves the current display as it was.
        /// </summary>
        public void RunPrevious()
        {
            try
            {
                if (SelectedDatabase == 0) return;
                if (AutoStatID == 0) return;

                OnRunPrevious?.Invoke(this, new IdAndDateEventArgs(AutoStatID, StatDate.Value));
            }
            catch (Exception ex)
            {
                Methods.LogError("QuickStatsView.RunPrevious", ex);
            }

        }
        /// <summary>
        /// Opens a modal date picker that defaults to today; cancelling leaves SelectedDate null
        /// and nothing else changes. Disable() runs before the worker starts and switches the
        /// button to "Halt", so a second click raises OnHalt instead of starting the busy worker
        /// again.
        /// </summary>
        public void RunNewStats()
        {
            if (SelectedDatabase == 0)
            {
                Methods.DisplayMsg("Please select a location.", "QuickStats");
                return;
            }

            using (ControlForm frm = new ControlForm())
            {
                using (Common.DateView view = new Common.DateView())
                {
                    Methods.InitializeForm(frm, view, "Select Stat Date");
                    view.Initialize("Select the end date of the stat set", DateTime.Now.Date, DateTime.Now.Date);
                    frm.ShowDialog();
                    if (view.SelectedDate == null) return;

                    // Kept in a property because Bgw_DoWork reads it on the worker thread.
                    NewStatDate = view.SelectedDate;
                }
            }
            Disable();
            OnHasMsg?.Invoke(this, new TextEventArgs("Submitting request ..."));
            Bgw.RunWorkerAsync();
        }
        public void DisplayMsg(string value)
        {
            OnHasMsg?.Invoke(this, new TextEventArgs(value));
        }
        #endregion

        #region Commands
        private void LoadColumnGroups(DataTable dt)
        {
            StatHelp.LoadColumnGroups(dt, ColumnGroups, ColumnNames);
        }
        /// <summary>
        /// Builds a location table sorted by name. The Doctor and State columns are shown only to
        /// corporate, consultant or system users. A SelectedID of 0 means the search was cancelled,
        /// and the selection is left unchanged. After a pick, the listener reloads the stat list
        /// and RunPrevious then shows whichever set that load selected.
        /// </summary>
        void LocationSearch()
        {
            var colList = new List<Cf>();
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name");
            dt.Columns.Add("Doctor");
            dt.Columns.Add("State");

            foreach (var item in LocData.Locations.OrderBy(x => x.Location))
            {
                dt.Rows.Add(item.ID, item.Location, item.Owner, item.State);
            }

            colList.Add(new Cf("Name"));
            if (TheUser.IsCorporate || TheUser.IsConsultant || TheUser.SysUser)
            {
                colList.Add(new Cf("Doctor", "Doctor/Owner"));
                colList.Add(new Cf("State"));
            }

            using (SearchPresenter p = new SearchPresenter("Select Location", dt, "",
              null, colList, true, false, true, false, false, false, 0, "", null, true, false,
              false, false, true, 500, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
            {
                p.Start("");
                if (p.SelectedID == 0) return;
                SelectedDatabase = p.SelectedID;
            }
            DisplaySelected();
            OnReloadStatList?.Invoke(this, EventArgs.Empty);
            RunPrevious();
        }
        /// <summary>
        /// Blank text when SelectedDatabase is 0 or not among the user's locations.
        /// </summary>
        void DisplaySelected()
        {
            var dl = LocData.Locations.Where(x => x.ID == SelectedDatabase);
            if (!dl.Any())
            {
                LocationEditor.DisplayText = "";
                return;
            }
            LocationEditor.DisplayText = dl.First().Location;
        }
        /// <summary>
        /// The Run button caption doubles as state: "Halt" while a run is in progress, "Run New"
        /// otherwise, and RunButton_Click branches on it.
        /// </summary>
        void Disable()
        {
            RunButton.Text = "Halt";
            PreviousDropDown.Enabled = false;
            PrevButton.Enabled = false;
            if (DataGrid != null) DataGrid.Enabled = false;
            OnDisable?.Invoke(this, EventArgs.Empty);
        }
        void Enable()
        {
            RunButton.Text = "Run New";
            PreviousDropDown.Enabled = true;
            PrevButton.Enabled = true;
            if (DataGrid != null) DataGrid.Enabled = true;
            OnEnable?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Matches on key prefix, so any key beginning with one of these codes stays visible.
        /// Example: "MTD" plus any suffix is shown, while "ID", "Ordinal" and "Details" are hidden.
        /// </summary>
        bool VisibleCol(string key)
        {
            foreach (string baseCol in new string[] { "Category", "Calculation", "DAY", "WTD", "MTD", "YTD", "Avg3", "Total12", "Avg12" })
            {
                if (key.StartsWith(baseCol)) return true;
            }
            return false;
        }
        /// <summary>
        /// Every column except the four fixed ones counts, hidden ones included; it is used only to
        /// set the 120 width.
        /// </summary>
        bool DatabaseCol(string key)
        {
            if (new string[] { "ID", "Ordinal", "Category", "Calculation" }.Contains(key)) return false;
            return true;
        }
        void ShowMenu(UltraGridCell cell)
        {
            OnShowMenu?.Invoke(this, new StatMenuEventArgs(StatPage.Daily, cell.Column.Key, DataGrid));
        }
        /// <summary>
        /// Exports the grid to an xlsx workbook and puts the location description in the first cell
        /// of the first sheet. GetYesNo returns -1 for cancel and 1 for Save; any other value sends
        /// the file by email.
        /// </summary>
        void SpreadSheet()
        {
            try
            {
                Workbook wb = new Workbook();
                wb.SetCurrentFormat(WorkbookFormat.Excel2007);

                ExcelExporter.Export(DataGrid, wb);

                wb.Worksheets[0].Rows[0].Cells[0].Value = TheUser.GetDatabaseDescription(SelectedDatabase);

                int i = Methods.GetYesNo("Would you like to save or email the spreadsheet?", Title, "Save", "Email");
                if (i == -1) return;

                if (i == 1)
                {
                    string f = Methods.GetFilePath($"Save {Title} Spreadsheet", TheUser.GetLastStatSaveLocation(), $"{Title} as of {FileText}{".xlsx"}", Constants.ExcelFileFilter);
                    if (f.Length == 0) return;

                    wb.Save(f);
                    TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(Path.GetDirectoryName(f)));
                    if (Methods.GetYesNo("Would you like to open the file now?", Title, false))
                    {
                        Process.Start(f);
                    }
                }
                else
                {
                    // The emailed copy is written to the spool folder and deleted after sending,
                    // whether or not sending worked. A failure with an empty reason shows no
                    // message.
                    FileInfo f = new FileInfo(Path.Combine(TheUser.SpoolPath, $"{Title} as of {FileText}{".xlsx"}"));
                    wb.Save(f.FullName);

                    Success sc = TheUser.SendEmailToUser(Title, "Your spreadsheet is attached", f.FullName);
                    if (sc.Value)
                    {
                        Methods.DisplayMsg("Your report should arrive in your inbox shortly.", "");
                    }
                    else if (sc.Reason.Length > 0)
                    {
                        Methods.DisplayMsg(sc.Reason, "Email Spreadsheet", true);
                    }
                    f.Delete();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "QuickStatsView.SpreadSheet");
            }
        }
        /// <summary>
        /// Builds one report line per grid row, taking each figure from the column that
        /// StatHelp.ColName gives for the selected location. Desc is filled only when the user has
        /// several locations. CreateDocument runs before OnDisplayReport so the listener receives a
        /// report that is already rendered.
        /// </summary>
        void Print()
        {
            try
            {
                List<EzReport> l = new List<EzReport>();
                var DbId = SelectedDatabase;

                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    l.Add(new EzReport()
                    {
                        Calculation = row.GString("Calculation"),
                        DAY = row.GString(StatHelp.ColName("DAY", DbId)),
                        WTD = row.GString(StatHelp.ColName("WTD", DbId)),
                        MTD = row.GString(StatHelp.ColName("MTD", DbId)),
                        YTD = row.GString(StatHelp.ColName("YTD", DbId)),
                        Avg3 = row.GString(StatHelp.ColName("Avg3", DbId)),
                        Total12 = row.GString(StatHelp.ColName("Total12", DbId)),
                        Avg12 = row.GString(StatHelp.ColName("Avg12", DbId))
                    });
                }
                HSEZReport r = new HSEZReport() { DataSource = l };
                XtraReport xr = r;
                var db = GetDatabase(SelectedDatabase);

                xr.ApplyRptParam("PrintText", $"Created {DateTime.Now.NiceDate()} {DateTime.Now.NiceTime()}");
                xr.ApplyRptParam("Company", db.Location);
                xr.ApplyRptParam("Title", Title);
                xr.ApplyRptParam("Desc", LocData.Locations.Count > 1 ? db.LocDocLabel() : "");
                xr.ApplyRptParam("DateText", "As of " + DateText);
                xr.CreateDocument();

                OnDisplayReport?.Invoke(this, new ReportEventArgs(xr) { Title = Title });
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "QuickStatsView.Print");
            }
        }
        private void LocationEditor_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            LocationSearch();
            this.ShowDefaultCursor();
        }
        private void PrevButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                RunPrevious();
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "QuickStats");
            }
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// The caption decides the branch: "Halt" stops the current run, and any other caption
        /// starts a new one.
        /// </summary>
        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (RunButton.Text == "Halt")
            {
                OnHalt?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                RunNewStats();
            }
            this.ShowDefaultCursor();
        }
        private void PrintButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Print();
            this.ShowDefaultCursor();
        }
        private void XlsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SpreadSheet();
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Stat columns hold figures, so their cells are right-aligned.
        /// </summary>
        private void SetCaption(UltraGridColumn c, string caption)
        {
            c.Header.Caption = caption;
            c.CellAppearance.TextHAlign = HAlign.Right;
        }
        string GetCaption(string key)
        {
            return StatHelp.GetCaption(key, ColumnNames);
        }
        /// <summary>
        /// Columns not matched by VisibleCol are hidden. All others are read-only, and they get a
        /// caption from ColumnNames only when their key starts with one of its codes.
        /// </summary>
        private void FormatColumn(UltraGridColumn c)
        {
            if (!VisibleCol(c.Key))
            {
                c.Hidden = true;
                return;
            }
            c.CellActivation = Activation.NoEdit;

            if (ColumnNames.Where(x => c.Key.StartsWith(x.Code)).Any())
            {
                SetCaption(c, GetCaption(c.Key));
            }
        }
        /// <summary>
        /// Category and Calculation are pinned on the left with blank headers. Grouped columns take
        /// positions from 2 upward in group ordinal order, because pos is incremented before use.
        /// Example: group 1 with keys A and B, then group 2 with key C, gives positions 2, 3 and 4.
        /// </summary>
        void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var l = e.Layout;
            var b = l.Bands[0];

            StatHelp.FormatGrid(l);
            b.ColHeaderLines = 2;

            foreach (var c in b.Columns)
            {
                FormatColumn(c);
            }

            b.Columns["Category"].Header.Caption = "";
            b.Columns["Category"].CellAppearance.FontData.Bold = DefaultableBoolean.True;
            b.Columns["Calculation"].Header.Caption = "";

            b.Columns["Category"].Header.Fixed = true;
            b.Columns["Calculation"].Header.Fixed = true;
            b.Columns["Category"].Width = 120;
            b.Columns["Calculation"].Width = 300;

            foreach (var c in b.Columns)
            {
                if (DatabaseCol(c.Key)) c.Width = 120;
            }

            int pos = 1;
            foreach (var cg in ColumnGroups.OrderBy(x => x.Ordinal))
            {
                foreach (string cols in cg.ColumnKeys)
                {
                    pos++;
                    b.Columns[cols].Header.VisiblePosition = pos;
                }
            }
        }
        /// <summary>
        /// The hidden Details column is shown as the Calculation tooltip. A Calculation starting
        /// with "*" marks a highlight row, whose visible cells other than Category are made bold
        /// and green.
        /// </summary>
        void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["Calculation"].ToolTipText = e.Row.GString("Details");

            if (e.Row.GString("Calculation").StartsWith("*"))
            {
                foreach (var c in e.Row.Band.Columns)
                {
                    if (!c.Hidden && c.Key != "Category")
                    {
                        e.Row.Cells[c.Key].Appearance.FontData.Bold = DefaultableBoolean.True;
                        e.Row.Cells[c.Key].Appearance.ForeColor = Color.FromArgb(255, 0, 170, 0);
                    }
                }
            }
        }
        /// <summary>
        /// Only a right-click on a cell opens the menu; clicks on headers or empty space find no
        /// cell and do nothing.
        /// </summary>
        void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            UIElement o;
            o = this.DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                UltraGridCell c = (UltraGridCell)o.GetContext(typeof(UltraGridCell));
                if ((c == null)) return;

                ShowMenu(c);
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread, so OnRunNew handlers run there too and must not touch
        /// controls directly; DisplaySummary marshals for this reason.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            OnRunNew?.Invoke(this, new DateEventArgs(NewStatDate));
        }
        /// <summary>
        /// Raised back on the UI thread, whether the run finished or was halted. It clears the
        /// message, re-enables the controls, reloads the list and shows the newest selection.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DisplayMsg("");
            Enable();
            OnReloadStatList?.Invoke(this, EventArgs.Empty);
            RunPrevious();
        }

        DateTime? NewStatDate { get; set; }
        /// <summary>
        /// Ignored while LoadStatList is filling the list and when the value is cleared. Otherwise
        /// it updates the "Ran" tooltip and loads the chosen set.
        /// </summary>
        private void PreviousDropDown_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            if (PreviousDropDown.Value == null) return;
            Formatting.SetTooltip(ToolTipManager, PreviousDropDown, $"Ran {PreviousDropDown.SelectedRow.GEntryDate().NiceLongDateTime()}", "");
            this.ShowWaitCursor();
            RunPrevious();
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Raised by the combo's editor button. It deletes the selected stat set and does nothing
        /// when none is selected.
        /// </summary>
        private void PreviousDropDown_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (AutoStatID == 0) return;
            this.ShowWaitCursor();
            OnDelete?.Invoke(this, new IdEventArgs(AutoStatID));
            this.ShowDefaultCursor();
        }

        #endregion
    }
}
