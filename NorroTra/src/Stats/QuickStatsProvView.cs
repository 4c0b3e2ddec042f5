/*
 * Shows provider quick stats in a WinForms control. The user picks providers in a search dialog,
 * then picks a compiled stat set from the drop-down or runs a new one for a chosen date. The
 * control does no data work itself: it raises events and listeners push results back through
 * LoadStatList, LoadData and DisplaySummary. A new run raises OnRunNew on a BackgroundWorker
 * thread. When that finishes, the control re-enables, asks for the stat list again and reruns the
 * selected set. Initialize must be called first, since it fills LocData, SelectedDoctorIDs,
 * ColumnGroups and ColumnNames, which almost every other method reads.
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
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Filters;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;

namespace NorroTra.Modules.Stats
{
    public partial class QuickStatsProvView : UserControl, IStatsView
    {
        #region DELEGATE FUNCTIONS

        /// <summary>
        /// Lets DisplaySummary call itself again on the UI thread when it is invoked from a worker
        /// thread.
        /// </summary>
        private delegate void DisplaySummaryDelegate(QuickStatsSummaryView view);

        #endregion

        #region CONSTRUCTORS

        public QuickStatsProvView()
        {
            InitializeComponent();
        }

        #endregion

        #region EVENTS

        public event System.EventHandler<TextEventArgs> OnHasMsg;
        /// <summary>
        /// Carries the selected stat ID and its StatDate; raised only from RunPrevious, after both
        /// a provider selection and a drop-down selection exist.
        /// </summary>
        public event System.EventHandler<IdAndDateEventArgs> OnRunPrevious;
        /// <summary>
        /// Raised from Bgw_DoWork, so handlers run on the worker thread and must not touch controls
        /// directly.
        /// </summary>
        public event System.EventHandler<DateEventArgs> OnRunNew;
        /// <summary>
        /// Raised instead of starting a run when the Run button reads "Halt", which is the state
        /// Disable puts it in.
        /// </summary>
        public event System.EventHandler OnHalt;

        /// <summary>
        /// Raised after the provider selection changes and after a new run completes, each time
        /// followed by RunPrevious.
        /// </summary>
        public event System.EventHandler OnReloadStatList;
        public event System.EventHandler<IdEventArgs> OnDelete;
        public event System.EventHandler<StatMenuEventArgs> OnShowMenu;
        public event System.EventHandler OnDisable;
        public event System.EventHandler OnEnable;
        /// <summary>
        /// Raised only through RunStatSetComplete, which can be called from outside with the
        /// database ID.
        /// </summary>
        public event System.EventHandler<IntEventArgs> OnRunStatSetComplete;

        #endregion

        #region PROPERTIES

        public List<int> SelectedDatabases { get; set; }
        public IStatsPresenter Presenter { get; set; }

        private ZendeTor.IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private UltraToolTipManager ToolTipManager { get; set; }
        /// <summary>
        /// True while LoadStatList refills the drop-down, so PreviousDropDown_ValueChanged does not
        /// run a stat set for each intermediate value.
        /// </summary>
        private bool Loading { get; set; }
        private ConsultantsAndLocations LocData { get; set; }
        /// <summary>
        /// Starts as all treating doctors of the user's location and is replaced from
        /// ProviderSearch; while it is empty, RunPrevious does nothing and RunNewStats refuses to
        /// start.
        /// </summary>
        public List<int> SelectedDoctorIDs { get; set; }

        /// <summary>
        /// The drop-down's ValueMember is the ID column, so Value is the selected row's ID; 0
        /// stands for "nothing selected" and every caller checks for it.
        /// </summary>
        private int AutoStatID
        {
            get
            {
                if (PreviousDropDown.Value != null)
                    return (int) PreviousDropDown.Value;

                return 0;
            }
        }

        /// <summary>
        /// Read from the hidden StatDate column of the selected drop-down row rather than parsed
        /// from the Display text.
        /// </summary>
        public DateTime? StatDate
        {
            get
            {
                if (PreviousDropDown.Value == null)
                    return null;

                return PreviousDropDown.SelectedRow.GDateTimeNull("StatDate");
            }
        }

        /// <summary>
        /// Cleared and refilled for each LoadData; its groups become grid group headers and, sorted
        /// by Ordinal, fix the visible column order.
        /// </summary>
        private List<ColumnGroup> ColumnGroups { get; set; }
        /// <summary>
        /// Pairs a column-key prefix with a caption; FormatColumn matches keys by StartsWith
        /// against these codes.
        /// </summary>
        private List<CydeVo.Model.StatColumnName> ColumnNames { get; set; }
        private string Title { get; set; }
        private string FileText { get; set; }
        /// <summary>
        /// Written on the UI thread before RunWorkerAsync and read by Bgw_DoWork, so it holds the
        /// date for exactly one run.
        /// </summary>
        private DateTime? NewStatDate { get; set; }

        #endregion

        #region PUBLIC METHODS

        public void Initialize(UltraToolTipManager toolTipManager)
        {
            ToolTipManager = toolTipManager;
            ProviderEditor.ShowSearchButton();
            ProviderEditor.AllowClearAutoDisplay = Infragistics.Win.DefaultableBoolean.False;

            LocData = TheUser.GetConsultantsAndLocations();

            SelectedDoctorIDs = MyLoc.GetTreatingDoctorIDs();
            DisplaySelected();

            // The provider picker and its label appear only when the user has more than one
            // location; with one, the default selection from the location stands.
            LocLabel.Visible = ProviderEditor.Visible = (LocData.Locations.Count > 1);

            ColumnGroups = new List<ColumnGroup>();
            // These codes must match the prefixes in VisibleCol, otherwise a stat column would be
            // hidden or would keep its raw key as caption.
            ColumnNames = new List<CydeVo.Model.StatColumnName>
            {
                new CydeVo.Model.StatColumnName("DAY", "DAY"),
                new CydeVo.Model.StatColumnName("WTD", "WTD"),
                new CydeVo.Model.StatColumnName("MTD", "MTD"),
                new CydeVo.Model.StatColumnName("YTD", "YTD"),
                new CydeVo.Model.StatColumnName("Avg3", "Prev. 3 Mo. Avg"),
                new CydeVo.Model.StatColumnName("Total12", "Prev. 12 Mo. Total"),
                new CydeVo.Model.StatColumnName("Avg12", "Prev. 12 Mo. Avg")
            };
        }

        /// <summary>
        /// Checks the cached locations first and queries the facility only on a miss; a failed
        /// query is logged and null is returned, so callers must handle null.
        /// </summary>
        public Database GetDatabase(int id)
        {
            foreach(var db in LocData.Locations)
            {
                if (db.ID == id)
                    return db;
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
        /// Refills the drop-down from scratch. The sort puts the newest StatDate first. Because
        /// LINQ ordering is stable, rows with equal StatDate keep the earlier EntryDate-descending
        /// order, so two runs for the same date list the later run first.
        /// </summary>
        public void LoadStatList(List<CydeVo.Model.AutoStat> list)
        {
            Loading = true;
            PrevDataSource.Rows.Clear();

            foreach (var s in list.OrderByDescending(x => x.EntryDate).OrderByDescending(x => x.StatDate).ToList())
                PrevDataSource.Rows.Add(s.ID,
                    s.StatDate.Dow().Substring(0, 3),
                    Constants.GetMonthName(s.StatDate.Month, false).Substring(0, 3),
                    s.StatDate.Day, 
                    s.StatDate.Year, 
                    s.EntryDate, 
                    s.StatDate.ToLongDateString(),
                    s.StatDate);

            Ultra.SizeCombo(PreviousDropDown, true);

            // Loading is still true here, so choosing the initial value does not fire RunPrevious;
            // an empty list disables the drop-down until Enable is next called.
            if (list.Count == 0)
            {
                PreviousDropDown.Enabled = false;
            }
            else if (list.Count > 0)
                PreviousDropDown.Value = list[0].ID;

            Loading = false;
        }

        /// <summary>
        /// Keeps title and fileText for the export file name, then replaces the grid entirely
        /// instead of rebinding it, disposing the old DataTable along with the old grid.
        /// </summary>
        public void LoadData(DataTable dt, string title, string fileText)
        {
            Title = title;
            FileText = fileText;

            XlsButton.Visible = true;

            if (DataGrid != null)
            {
                if (DataGrid.DataSource != null)
                {
                    ((DataTable) DataGrid.DataSource).Dispose();
                    DataGrid.DataSource = null;
                }
                GridPanel.Controls.Remove(DataGrid);
                DataGrid.Dispose();
                DataGrid = null;
            }

            // Also removes any summary view that DisplaySummary placed in the panel.
            GridPanel.Controls.Clear();

            DataGrid = new UltraGrid {UseAppStyling = false, UseOsThemes = DefaultableBoolean.False, DrawFilter = new BordersDrawFilter()};
            GridPanel.Controls.Add(DataGrid);
            DataGrid.Dock = DockStyle.Fill;

            // Handlers are attached before LoadMultiData sets DataSource, so layout and row
            // initialisation run for the new table.
            DataGrid.InitializeLayout += DataGrid_InitializeLayout;
            DataGrid.InitializeRow += DataGrid_InitializeRow;
            DataGrid.MouseUp += DataGrid_MouseUp;
            
            // Cleared so the column groups reflect only the new table.
            ColumnGroups.Clear();

            LoadMultiData(dt);

            // The Category column stays visible if any row has a category, and is hidden only when
            // every row's Category is empty.
            foreach (var row in DataGrid.Rows)
            {
                if (row.GString("Category").Length > 0)
                    return;
            }
            DataGrid.DisplayLayout.Bands[0].Columns["Category"].Hidden = true;
        }
        
        public void DisplaySummary(QuickStatsSummaryView view)
        {
            if(InvokeRequired)
            {
                this.Invoke(new DisplaySummaryDelegate(DisplaySummary), view);
                return;
            }
            
            // Whatever occupied the panel, grid or earlier summary, is removed before the view is
            // added.
            if(GridPanel.Controls.Count > 0)
                GridPanel.Controls.Clear();

            GridPanel.Controls.Add(view);
            view.Dock = DockStyle.Fill;
        }

        public void RunPrevious()
        {
            try
            {
                if (SelectedDoctorIDs.Count == 0)
                    return;
                
                if (AutoStatID == 0)
                    return;

                // StatDate.Value relies on the selected row having a StatDate; any exception here
                // is logged rather than shown to the user.
                OnRunPrevious?.Invoke(this, new IdAndDateEventArgs(AutoStatID, StatDate.Value));
            }
            catch (Exception e)
            {
                Methods.LogError("QuickStatsView.RunPrevious", e);
            }
        }

        public void RunNewStats()
        {
            if (SelectedDoctorIDs.Count == 0)
            {
                Methods.DisplayMsg("Please select providers.", "QuickStats by Provider", false);
                return;
            }

            // The date dialog defaults to today; closing it without a date returns before anything
            // is disabled, and NewStatDate keeps its old value.
            using (var frm = new ControlForm())
            {
                using (var date = new DateView())
                {
                    Methods.InitializeForm(frm, date, "Select Stat Date");
                    date.Initialize("Select the end date of the stat set", DateTime.Now.Date, DateTime.Now.Date);
                    frm.ShowDialog();
                    if(!date.SelectedDate.HasValue)
                        return;

                    NewStatDate = date.SelectedDate;
                }
            }          
            
            // Disable switches the Run button to "Halt" first, so a second click raises OnHalt
            // instead of calling RunWorkerAsync on a worker that is already busy.
            Disable();
            OnHasMsg?.Invoke(this, new TextEventArgs("Submitting request ..."));
            Bgw.RunWorkerAsync();
        }

        public void DisplayMsg(string value)
        {
            OnHasMsg?.Invoke(this, new TextEventArgs(value));
        }

        #endregion

        #region PRIVATE METHODS

        private void LoadColumnGroups(DataTable dt)
        {
            StatHelp.LoadColumnGroups(dt, ColumnGroups, ColumnNames);
        }

        private string GetColDesc(string key)
        {
            try
            {
                var id = Convert.ToInt32(key.RemoveUnderscore()[1]);
                return TheUser.Location.GetDoctorCode(id);
            }
            catch
            {
                return key;
            }
        }

        /// <summary>
        /// Creates the grid columns and groups before binding. A fixed "Header" group holds
        /// Category and Calculation, and each ColumnGroup becomes a group keyed by its Description
        /// with its Caption as header text. The DataTable is bound last, so its columns fill the
        /// keys created here.
        /// </summary>
        private void LoadMultiData(System.Data.DataTable dt)
        {
            UltraGridBand band = DataGrid.DisplayLayout.Bands[0];
            band.Groups.Add("Header", "");
            band.Groups["Header"].Columns.Add(band.Columns.Add("Category"));
            band.Groups["Header"].Columns.Add(band.Columns.Add("Calculation"));

            LoadColumnGroups(dt);

            foreach (var zgroup in ColumnGroups)
            {
                band.Groups.Add(zgroup.Description, zgroup.Caption);
                band.Groups[zgroup.Description].Header.Appearance.TextHAlign = HAlign.Center;
                band.Groups[zgroup.Description].Header.Appearance.BorderAlpha = Alpha.Transparent;

                foreach (var s in zgroup.ColumnKeys)
                {
                    band.Groups[zgroup.Description].Columns.Add(band.Columns.Add(s));
                }
            }

            DataGrid.DataSource = dt;
        }

        /// <summary>
        /// Presents every treating doctor with the current selection pre-ticked. A null
        /// SelectedRows means the dialog was cancelled, and the selection stays unchanged.
        /// Otherwise the selection is rebuilt from the chosen rows' IDs. The display, stat list and
        /// selected set are then refreshed.
        /// </summary>
        private void ProviderSearch()
        {
            var cCol = new List<Cf>();
            var srchTable = new DataTable();
            srchTable.Columns.Add("Selected", typeof(bool));
            srchTable.Columns.Add("ID", typeof(int));
            srchTable.Columns.Add("Code");
            srchTable.Columns.Add("Name");

            var list = MyLoc.GetTreatingDoctors(false, false);
            foreach (var d in list)
            {
                srchTable.Rows.Add(SelectedDoctorIDs.Contains(d.ID), d.ID, d.Code, d.Name);
            }

            cCol.Add(new Cf("Code"));
            cCol.Add(new Cf("Name"));

            using (var presenter = new SearchPresenter("Select Providers", srchTable, "", null, cCol, true, false, true, true,
                false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "", true))
            {
                presenter.Start("");
                if (presenter.SelectedRows == null)
                    return;

                SelectedDoctorIDs.Clear();
                foreach (DataRow row in presenter.SelectedRows.Rows)
                {
                    SelectedDoctorIDs.Add(row.RId());
                }
            }
            DisplaySelected();
            OnReloadStatList?.Invoke(this, EventArgs.Empty);
            RunPrevious();
        }

        /// <summary>
        /// Codes are listed in the order the location returns its doctors, not in the order they
        /// were selected.
        /// </summary>
        private void DisplaySelected()
        {
            var list = new List<string>();
            var mdList = MyLoc.GetTreatingDoctors(false, false);
            foreach (var d in mdList)
            {
                if (SelectedDoctorIDs.Contains(d.ID))
                    list.Add(d.Code);
            }
            ProviderEditor.DisplayText = list.AddCommas(true);
        }

        /// <summary>
        /// The button text doubles as run state: RunButton_Click compares it with "Halt", so the
        /// two strings must stay identical.
        /// </summary>
        private void Disable()
        {
            RunButton.Text = @"Halt";
            PreviousDropDown.Enabled = false;
            PrevButton.Enabled = false;
            if (DataGrid != null)
                DataGrid.Enabled = false;

            OnDisable?.Invoke(this, EventArgs.Empty);
        }

        private void Enable()
        {
            RunButton.Text = @"Run New";
            PreviousDropDown.Enabled = true;
            PrevButton.Enabled = true;
            if (DataGrid != null)
                DataGrid.Enabled = true;

            OnEnable?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Matches by prefix, so a key such as "MTD_4" is visible while "ID", "Ordinal" or
        /// "Details" are hidden.
        /// </summary>
        private bool VisibleCol(string key)
        {
            string[] names = {"Category", "Calculation", "DAY", "WTD", "MTD", "YTD", "Avg3", "Total12", "Avg12"};
            foreach(var name in names)
            {
                if (key.StartsWith(name))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Exact match, unlike VisibleCol: only these four keys are excluded from auto-resizing.
        /// </summary>
        private bool DatabaseCol(string key)
        {
            string[] names = {"ID", "Ordinal", "Category", "Calculation"};
            if (names.Contains(key))
                return false;

            return true;
        }

        private string GetDbName(string key)
        {
            return StatHelp.GetDbName(key, LocData.Locations);
        }

        private void ShowMenu(UltraGridCell cell)
        {
            OnShowMenu?.Invoke(this, new StatMenuEventArgs(StatPage.Daily, cell.Column.Key, DataGrid));
        }

        /// <summary>
        /// Exports the grid and overwrites the first cell of the first sheet with the location
        /// name. GetYesNo returns -1 for cancel and 1 for Save; any other result emails the file.
        /// The emailed copy is written to the user's spool folder and deleted after sending,
        /// whether the send succeeded or failed.
        /// </summary>
        private void SpreadSheet()
        {
            try
            {
                var wbk = new Workbook();
                wbk.SetCurrentFormat(WorkbookFormat.Excel2007);
                ExcelExporter.Export(DataGrid, wbk);
                wbk.Worksheets[0].Rows[0].Cells[0].Value = MyLoc.Name;

                var result = Methods.GetYesNo("Would you like to save or email the spreadsheet?", Title, "Save", "Email", true);
                
                if (result == -1)
                    return;
                
                if (result == 1)
                {
                    var path = Methods.GetFilePath(string.Format("Save {0} Spreadsheet", Title), TheUser.GetLastStatSaveLocation(), 
                        $"{Title} as of {FileText}.xlsx", Constants.ExcelFileFilter);
                    
                    // An empty path means the save dialog was cancelled.
                    if (path.Length == 0)
                        return;

                    wbk.Save(path);
                    TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(Path.GetDirectoryName(path)));

                    if (Methods.GetYesNo("Would you like to open the file now?", Title, false))
                        Process.Start(path);
                }
                else
                {
                    var fi = new FileInfo(Path.Combine(TheUser.SpoolPath, $"{Title} as of {FileText}.xlsx"));
                    wbk.Save(fi.FullName);
                    var success = TheUser.SendEmailToUser(Title, "Your spreadsheet is attached", fi.FullName);

                    if (success.Value)
                        Methods.DisplayMsg("Your report should arrive in your inbox shortly.", "", false);
                    else
                    {
                        // A failed send with an empty Reason shows no message.
                        if (success.Reason.Length > 0)
                            Methods.DisplayMsg(success.Reason, "Email Spreadsheet", true);
                    }
                    fi.Delete();
                }
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "QuickStatsView.SpreadSheet");
            }
        }

        #endregion

        #region CONTROL EVENTS

        private void ProviderEditor_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            ProviderSearch();
            this.ShowDefaultCursor();
        }

        private void PrevButton_Click(object sender, System.EventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                RunPrevious();
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "QuickStats", false);
            }
            this.ShowDefaultCursor();
        }

        private void RunButton_Click(object sender, System.EventArgs e)
        {
            this.ShowWaitCursor();
            if(RunButton.Text == "Halt")
            {
                OnHalt?.Invoke(this, EventArgs.Empty);
            }
            else
                RunNewStats();

            this.ShowDefaultCursor();
        }
        
        private void XlsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SpreadSheet();
            this.ShowDefaultCursor();
        }

        private void SetCaption(UltraGridColumn c, string caption)
        {
            c.Header.Caption = caption;
            c.CellAppearance.TextHAlign = HAlign.Right;
        }

        /// <summary>
        /// Columns not matching a known prefix are hidden. Visible ones can be activated but not
        /// edited, and stat-code columns get a caption from GetColDesc, right-aligned.
        /// </summary>
        private void FormatColumn(UltraGridColumn c)
        {
            if (!VisibleCol(c.Key))
            {
                c.Hidden = true;
                return;
            }

            c.CellActivation = Activation.ActivateOnly;
            if (ColumnNames.Where(x => c.Key.StartsWith(x.Code)).Any())
                SetCaption(c, GetColDesc(c.Key));
        }

        /// <summary>
        /// Visible positions start at 2 for the first grouped key, so with Ordinal-sorted groups
        /// holding keys A, B and then C, those columns land at positions 2, 3 and 4, after the
        /// header columns.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            StatHelp.FormatGrid(layout);
            band.ColHeaderLines = 2;           
            
            foreach (var c in band.Columns)
            {
                FormatColumn(c);
            }

            // Category and Calculation pass through FormatColumn with their key as caption; these
            // lines blank the captions and pin both columns to the left.
            band.Columns["Category"].Header.Caption = "";
            band.Columns["Category"].CellAppearance.FontData.Bold = DefaultableBoolean.True;

            band.Columns["Calculation"].Header.Caption = "";
            band.Columns["Category"].Header.Fixed = true;
            band.Columns["Calculation"].Header.Fixed = true;

            band.Columns["Category"].Width = 120;
            band.Columns["Calculation"].Width = 250;

            // Category and Calculation are skipped so the fixed widths of 120 and 250 set above
            // survive the auto-resize.
            foreach (var col in band.Columns)
            {
                if (DatabaseCol(col.Key))
                    col.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            }
            var index = 1;
            foreach (var group in ColumnGroups.OrderBy(x => x.Ordinal))
            {
                foreach (var key in group.ColumnKeys)
                {
                    index++;
                    band.Columns[key].Header.VisiblePosition = index;
                }
            }
        }

        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["Calculation"].ToolTipText = e.Row.GString("Details");

            // A Calculation value starting with "*" marks a highlighted row: every visible cell
            // except Category becomes bold green.
            if (e.Row.GString("Calculation").StartsWith("*"))
            {
                foreach (var c in e.Row.Band.Columns)
                {
                    if (!c.Hidden)
                    {
                        if (c.Key != "Category")
                        {
                            e.Row.Cells[c.Key].Appearance.FontData.Bold = DefaultableBoolean.True;
                            e.Row.Cells[c.Key].Appearance.ForeColor = Color.FromArgb(255, 0, 170, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a right click on a cell does anything; it raises OnShowMenu with the column key and
        /// the grid, and clicks outside any cell are ignored.
        /// </summary>
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            var mouseElement = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

            if (e.Button == MouseButtons.Right)
            {
                var cell = (UltraGridCell) mouseElement.GetContext(typeof (UltraGridCell));
                if (cell == null)
                    return;

                ShowMenu(cell);

                return;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread; the worker counts as finished once the OnRunNew handlers
        /// return.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            OnRunNew?.Invoke(this, new DateEventArgs(NewStatDate));
        }

        /// <summary>
        /// Raised on the thread that started the worker, here the UI thread, so the controls can be
        /// updated directly; it clears the status message and then shows the newly listed
        /// selection.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.DisplayMsg("");
            Enable();
            OnReloadStatList?.Invoke(this, EventArgs.Empty);
            RunPrevious();
        }

        /// <summary>
        /// Skipped while LoadStatList is refilling and when the value is cleared, so only a user's
        /// choice runs a stat set.
        /// </summary>
        private void PreviousDropDown_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;

            if (PreviousDropDown.Value == null)
                return;

            this.ShowWaitCursor();
            RunPrevious();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Deletes the stat set selected in the drop-down; with no selection it does nothing.
        /// </summary>
        private void PreviousDropDown_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (AutoStatID == 0)
                return;

            this.ShowWaitCursor();
            OnDelete?.Invoke(this, new IdEventArgs(AutoStatID));
            this.ShowDefaultCursor();
        }

        private void PreviousDropDown_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            // ID and Display are hidden from the list, while Display still supplies the combo's
            // text as its DisplayMember.
            Ultra.HideGridCol(band, new[] {"ID", "Display"});
            band.Columns["Description"].Width = 100;
            band.Columns["DOW"].Width = 100;
            band.Columns["Date"].Width = 90;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        #endregion

    }
}
