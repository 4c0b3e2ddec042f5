/*
 * Builds the retention statistics report: the user picks consultants (locations), a year and a
 * month, and chooses which statistics and extra columns to show. Run starts a BackgroundWorker
 * whose DoWork calls RunReport to fill Stats from StatBp. RunWorkerCompleted then calls
 * DisplayReport, which pivots Stats into a one-row grand-totals table and a one-row-per-location
 * table. Each table gets one column per month index and per checked stat. Both grid layout
 * handlers group those columns under month headers, and the totals grid copies its widths from the
 * detail grid so the two line up. The Excel button writes both grids to one worksheet.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Reports {
    public partial class RetentionStatsV2View : UserControl {

        public RetentionStatsV2View() {
            InitializeComponent();
            // SelectedConsultants must exist before Initialize adds to it; Title is reused as the
            // worksheet name, dialog caption and default file name.
            this.SelectedConsultants = new List<string>();
            this.Title = "Retention Stats";
        }

        /// <summary>
        /// Must run before any report: it loads LocData, stores the tooltip manager used by
        /// location search, and gives both combos a value that the Year and Month getters cast to
        /// int.
        /// </summary>
        public void Initialize(UltraToolTipManager toolTipManager) {
            this.ToolTipManager = toolTipManager;
            // Set the SearchBox properties
            this.LocationEditor.ShowSearchButton();
            this.LocationEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            // Get the data
            LocData = TheUser.GetConsultantsAndLocations();
            // With exactly one consultant, the location picker is hidden and that consultant is
            // preselected; otherwise non-corporate users start with all consultants selected,
            // while corporate users start with an empty list.
            if (LocData.Consultants.Count == 1) {
                this.LocationEditor.Visible = this.LocLabel.Visible = false;
                SelectedConsultants.Add(LocData.Consultants[0].Description);
            } else {
                this.LocationEditor.DisplayText = "All Consultants";
                if (!TheUser.IsCorporate) {
                    foreach (var consultant in LocData.Consultants)
                        SelectedConsultants.Add(consultant.Description);
                }
            }
            // Load the year combo
            DataTable yrs = new DataTable();
            yrs.Columns.Add("ID", typeof(int));
            // Offers three years, newest first, e.g. the current year and the two before it.
            for (int i = DateTime.Now.Year; i >= DateTime.Now.Year - 2; i--)
                yrs.Rows.Add(i);
            YearEditor.DataSource = yrs;
            YearEditor.ValueMember = "ID";
            YearEditor.DisplayMember = "ID";
            // Load the month combo
            DataTable mths = new DataTable();
            mths.Columns.Add("ID", typeof(int));
            mths.Columns.Add("Name", typeof(string));
            for (int i = 1; i <= 12; i++)
                mths.Rows.Add(new object[] { i, Constants.GetMonthName(i, false) });
            MonthEditor.DataSource = mths;
            MonthEditor.ValueMember = "ID";
            MonthEditor.DisplayMember = "Name";
            Ultra.HideGridCol(MonthEditor.DisplayLayout.Bands[0], new string[] { "ID" });
            Ultra.SizeCombo(MonthEditor, false);
            // Before the 5th of a month the default period is the previous month, so a run on the
            // 3rd reports the month that just ended; from the 5th on it is the current month.
            DateTime dt = (DateTime.Now.Day >= 5 ? DateTime.Now.FirstDayOfMonth() : DateTime.Now.FirstDayOfMonth().AddMonths(-1));
            YearEditor.Value = dt.Year;
            MonthEditor.Value = dt.Month;
        }

        public int Year { get { return (int)YearEditor.Value; } }

        public int Month { get { return (int)MonthEditor.Value; } }

        private IUserInfo TheUser {
            get { return Constants.TheUser; }
        }
        private ConsultantsAndLocations LocData { get; set; }
        public List<string> SelectedConsultants { get; set; }
        private UltraToolTipManager ToolTipManager { get; set; }
        private int AllianceID { get { return TheUser.AllianceID; } }
        /// <summary>
        /// The selected consultants are passed to the stats query as one string built by AddCommas.
        /// </summary>
        private string Consultants { get { return SelectedConsultants.AddCommas(false); } }
        private string Title { get; set; }

        private bool Prev12 { get { return Prev12Editor.Checked; } }
        /// <summary>
        /// Month indexes run from 0 to MIdxTo inclusive, so three month groups by default and
        /// thirteen when Prev12 is checked.
        /// </summary>
        private int MIdxTo { get { return Prev12 ? 12 : 2; } }
        private List<RetentionV2DetailStat> Stats { get; set; }
        /// <summary>
        /// Counts check editors in ViewPanel whose names start with "Stat"; Prev12Editor and the
        /// Show editors are excluded by that prefix, so the six Stat0 to Stat5 editors give 6.
        /// </summary>
        private int StatCount {
            get {
                int Result = 0;
                foreach (Control ctl in this.ViewPanel.Controls) {
                    if (ctl is UltraCheckEditor) {
                        UltraCheckEditor chk = (ctl as UltraCheckEditor);
                        if (chk.Name.StartsWith("Stat"))
                            Result++;
                    }
                }
                return Result;
            }
        }

        // Support Methods

        private void AddTableColumns(DataTable dt) {
            // Adds columns month-major, then in Stat index order, naming each "Month{index}{Tag}";
            // e.g. month 0 with Stat1 checked gives "Month0PE1". Unchecked stats get no column,
            // and DisplayReport relies on that to drop their values.
            for (int i = 0; i <= MIdxTo; i++) {
                for (int c = 0; c <= StatCount - 1; c++) {
                    foreach (Control ctl in this.ViewPanel.Controls) {
                        if (ctl is UltraCheckEditor) {
                            UltraCheckEditor chk = (ctl as UltraCheckEditor);
                            if (chk.Name.StartsWith(string.Format("Stat{0}", c)) && chk.Checked)
                                dt.Columns.Add(string.Format("Month{0}{1}", i, ctl.Tag));
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Keeps one stat per distinct non-empty location, sorted by location; the first stat seen
        /// for a location supplies that row's consultant, code, owner and state.
        /// </summary>
        private List<RetentionV2DetailStat> GetLocList() {
            List<RetentionV2DetailStat> Result = new List<RetentionV2DetailStat>();
            var LocList = from x in this.Stats where x.Location.Length > 0 orderby x.Location select x;
            foreach (var loc in LocList) {
                if (!(from x in Result where x.Location == loc.Location select x).Any())
                    Result.Add(loc);
            }
            return Result;
        }
        /// <summary>
        /// Runs on the worker thread. It empties Stats before refilling it, so on an exception
        /// Stats is left empty or partly filled and the error is only logged.
        /// </summary>
        private void RunReport() {
            try {
                if (this.Stats == null) this.Stats = new List<RetentionV2DetailStat>();
                else this.Stats.Clear();
                using (StatBp bp = new StatBp(TheUser.ConnectionString)) {
                    this.Stats.AddRange(bp.GetRetentionStatsV2(AllianceID, Consultants, Year, Month));
                }
            }
            catch (Exception EX) {
                Methods.LogError("RetentionStatsV2View.RunReport", EX);
            }
        }
        /// <summary>
        /// Both tables get the same columns, built from the check boxes as they stand now, so
        /// changing a stat or Prev12 takes effect at the next display.
        /// </summary>
        private void DisplayReport() {
            try {
                DataTable dtTotals = new DataTable();
                dtTotals.Columns.Add("Consultant");
                dtTotals.Columns.Add("Location");
                dtTotals.Columns.Add("Code");
                dtTotals.Columns.Add("Owner");
                dtTotals.Columns.Add("State");
                AddTableColumns(dtTotals);
                DataTable dt = new DataTable();
                dt.Columns.Add("Consultant");
                dt.Columns.Add("Location");
                dt.Columns.Add("Code");
                dt.Columns.Add("Owner");
                dt.Columns.Add("State");
                AddTableColumns(dt);

                // Grand totals come from stats whose Consultant and Location are both empty; the
                // label sits in the Location column.
                DataRow dr = dtTotals.Rows.Add("", "Grand Totals", "", "");
                for (int i = 0; i <= MIdxTo; i++) {
                    foreach (RetentionV2DetailStat stat in (from x in this.Stats where x.Consultant.Length == 0 && x.Location.Length == 0 && x.MIdx == i select x)) {
                        // A stat's Calc is matched against the check editors' Tag values, so a
                        // stat whose column was not added (unchecked or unknown Calc) is skipped
                        // instead of failing.
                        if (dtTotals.CheckCol(string.Format("Month{0}{1}", i, stat.Calc)))
                            dr[string.Format("Month{0}{1}", i, stat.Calc)] = stat.Value;
                    }
                }
                foreach (RetentionV2DetailStat loc in GetLocList()) {
                    dr = dt.Rows.Add();
                    dr["Consultant"] = loc.Consultant;
                    dr["Location"] = loc.Location;
                    dr["Code"] = loc.Code;
                    dr["Owner"] = loc.Owner;
                    dr["State"] = loc.State;
                    for (int i = 0; i <= MIdxTo; i++) {
                        foreach (RetentionV2DetailStat stat in (from x in this.Stats where x.Location == loc.Location && x.MIdx == i select x)) {
                            if (dt.CheckCol(string.Format("Month{0}{1}", i, stat.Calc)))
                                dr[string.Format("Month{0}{1}", i, stat.Calc)] = stat.Value;
                        }
                    }
                }
                // TotalsGrid's layout handler copies column and group widths from StatGrid's band,
                // so StatGrid is bound first.
                StatGrid.SetGridDt(dt);
                TotalsGrid.SetGridDt(dtTotals);
                XlsButton.Visible = true;
                StatGrid.UpdateData();
            }
            catch (Exception EX) {
                Methods.LogError("RetentionStatsV2View.DisplayReport", EX);
            }
        }
        /// <summary>
        /// Returns the Display text of the first stat with this Calc, or the Calc itself when none
        /// match.
        /// </summary>
        private string GetCalcDisplay(string calc) {
            var dump = from x in this.Stats where x.Calc == calc select x;
            if (dump.Any())
                return dump.First().Display;
            return calc;
        }
        private string GetColumnName(string key) {
            // Scans indexes from 12 down so longer prefixes win: for "Month12PE1", i=12 matches
            // first and leaves "PE1"; scanning up, "Month1" would match and leave "2PE1". Keys
            // without a Month prefix, such as "Location", come back unchanged.
            for (int i = 12; i >= 0; i--) {
                if (key.StartsWith(string.Format("Month{0}", i)))
                    return GetCalcDisplay(key.Replace(string.Format("Month{0}", i), ""));
            }
            return key;
        }
        /// <summary>
        /// Uses the month and year of the first stat with this index; returns an empty string when
        /// no stat has it.
        /// </summary>
        private string GetMonthName(int midx) {
            var dump = from x in this.Stats where x.MIdx == midx select x;
            if (dump.Any())
                return string.Format("{0} {1}", Constants.GetMonthName(dump.First().Month, false), dump.First().Year);
            return "";
        }
        private bool Export(string fileName) {
            try {
                Workbook workbook = new Workbook(WorkbookFormat.Excel2007);

                GridExcelExporter.Export(this.TotalsGrid, workbook);
                // The totals grid goes at the top of the sheet and the detail grid starts at row
                // 4, column 0, below it; failures are shown to the user and reported as false.
                GridExcelExporter.Export(this.StatGrid, workbook, 4, 0);

                workbook.Worksheets[0].Name = Title;
                workbook.Save(fileName);
                return true;
            }
            catch (Exception EX) {
                Methods.DisplayEx(EX, "RetentionStatsView.Export");
            }
            return false;
        }

        // Control Events
        private void LocationEditor_OnSearch(object sender, TextEventArgs e) {
            this.ShowWaitCursor();
            // When the search returns true, the stats are fetched again for the new selection;
            // otherwise the cursor is restored here.
            if (Helpers.LocationSearch(LocationEditor, ToolTipManager, LocData, SelectedConsultants, null, false)) {
                RunReport();
            } else {
                this.ShowDefaultCursor();
            }
        }
        /// <summary>
        /// Mirrors StatGrid's layout: an unnamed group holds the fixed columns, then one group per
        /// month index, captioned by GetMonthName, takes the columns whose keys start with
        /// "Month{index}".
        /// </summary>
        private void TotalsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            UltraGridBand band2 = this.StatGrid.DisplayLayout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            var groupA = band.Groups.Add("");
            groupA.Columns.Add(band.GetColumn("Consultant"));
            groupA.Columns.Add(band.GetColumn("Location"));
            groupA.Columns.Add(band.GetColumn("Code"));
            groupA.Columns.Add(band.GetColumn("Owner"));
            groupA.Columns.Add(band.GetColumn("State"));
            // The Consultant column is hidden when exactly one consultant is selected; Owner and
            // State follow their Show check boxes.
            band.SetColHidden(SelectedConsultants.Count == 1, "Consultant");
            band.SetColHidden(!ShowOwnerEditor.Checked, "Owner");
            band.SetColHidden(!ShowStateEditor.Checked, "State");
            for (int i = 0; i <= MIdxTo; i++) {
                var groupB = band.Groups.Add(GetMonthName(i));
                foreach (UltraGridColumn col in (from x in band.Columns where x.Key.StartsWith(string.Format("Month{0}", i)) select x)) {
                    groupB.Columns.Add(col);
                }
            }

            foreach (UltraGridColumn col in band.Columns) {
                col.SetCaption(GetColumnName(col.Key));
            }
            // The fixed columns get empty headers in the totals grid, leaving only month groups
            // and stat captions above the totals row.
            band.SetColHeader("Consultant", "");
            band.SetColHeader("Location", "");
            band.SetColHeader("Code", "");
            band.SetColHeader("Owner", "");
            band.SetColHeader("State", "");

            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, true, false, true, false, false, false, AutoFitStyle.None, 1);

            // Widths are copied only for visible columns, and Code is fixed at 85 as in StatGrid,
            // so the two grids' columns line up.
            if (SelectedConsultants.Count != 1)
                band.SetColWidth("Consultant", band2.GetColWidth("Consultant"));
            band.SetColWidth("Location", band2.GetColWidth("Location"));
            band.SetColWidth("Code", 85);
            if (ShowOwnerEditor.Checked)
                band.SetColWidth("Owner", band2.GetColWidth("Owner"));
            if (ShowStateEditor.Checked)
                band.SetColWidth("State", band2.GetColWidth("State"));
            // Group 0 is the fixed-column group; month groups are matched to StatGrid's by key,
            // which is the month caption.
            foreach (UltraGridGroup group in band.Groups) {
                if (group.Index > 0)
                    group.Width = band2.Groups[group.Key].Width;
            }
        }
        /// <summary>
        /// Same grouping and visibility rules as the totals grid; after auto-sizing, month groups
        /// are widened to at least 120 so headers fit.
        /// </summary>
        private void StatGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            var group = band.Groups.Add("");
            group.Columns.Add(band.GetColumn("Consultant"));
            group.Columns.Add(band.GetColumn("Location"));
            group.Columns.Add(band.GetColumn("Code"));
            group.Columns.Add(band.GetColumn("Owner"));
            group.Columns.Add(band.GetColumn("State"));
            band.SetColHidden(SelectedConsultants.Count == 1, "Consultant");
            band.SetColHidden(!ShowOwnerEditor.Checked, "Owner");
            band.SetColHidden(!ShowStateEditor.Checked, "State");
            for (int i = 0; i <= MIdxTo; i++) {
                group = band.Groups.Add(GetMonthName(i));
                foreach (UltraGridColumn col in (from x in band.Columns where x.Key.StartsWith(string.Format("Month{0}", i)) select x)) {
                    group.Columns.Add(col);
                }
            }

            foreach (UltraGridColumn col in band.Columns) {
                col.SetCaption(GetColumnName(col.Key));
            }

            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, true, false, true, false, false, false, AutoFitStyle.None, 1);
            foreach (UltraGridGroup grp in band.Groups) {
                if (grp.Width < 120) grp.Width = 120;
            }
            band.SetColWidth("Code", 85);
        }
        private void RunButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            // Disabling Run keeps a second click from calling RunWorkerAsync while the worker is
            // busy, which would throw.
            RunButton.Enabled = false;
            Bgw.RunWorkerAsync();
        }

        private void XlsButton_Click(object sender, EventArgs e) {
            string saveName = Methods.GetFilePath("Save " + Title + " Spreadsheet", TheUser.GetLastStatSaveLocation(), Title + ".xlsx", Constants.ExcelFileFilter);
            // An empty path means the dialog was cancelled.
            if (saveName.Length == 0) return;
            if (Export(saveName)) {
                TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(saveName));
                // The chosen directory is remembered only after a successful export.
                if (Methods.GetYesNo("Would you like to open the file now?", Title, false))
                    System.Diagnostics.Process.Start(saveName);
            }
        }

        private void Bgw_DoWork(object sender, DoWorkEventArgs e) {
            RunReport();
        }

        /// <summary>
        /// Raised back on the UI thread after RunReport, so grids can be rebuilt here; Run is
        /// re-enabled and the cursor reset even when RunReport logged an error.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            DisplayReport();
            RunButton.Enabled = true;
            this.ShowDefaultCursor();
        }
    }
}
