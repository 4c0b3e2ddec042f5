/*
 * Builds a key business report grid for one chosen month and year and can save it as an Excel
 * workbook. Initialize fills the month and year pickers and loads the consultant list. Run Query
 * disables the toolbar and starts the background worker: its DoWork fetches monthly, quarterly and
 * year-to-date results, and its completion handler rebuilds the DataTable on the UI thread. The
 * table has four fixed identity columns followed by one column per calculation and time range.
 * Rows come as grand totals, a blank row, then each RD/FBC totals row followed by its location
 * rows. The grid's InitializeLayout groups and formats the columns in a fixed order, and Export
 * depends on that order when it formats the saved sheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using ZendeTor;
using NorroTra.Modules.Common;
using CydeVo;
using CydeVo.Model;
using NorroTra.Properties;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Reports
{
    public partial class KeyBusinessReportView : UserControl
    {
        public KeyBusinessReportView()
        {
            InitializeComponent();

            SearchEditor.ShowSearchButton();
        }

        /// <summary>
        /// Must run before any report is run, because the Consultants string sent with each query
        /// is read from the LocData loaded here. The month picker binds IDs 1 to 12 to display
        /// names and hides the ID column.
        /// </summary>
        public void Initialize() {
            LocData = TheUser.GetConsultantsAndLocations();

            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Description");

            for(int n=1; n <= 12; n++) {
                dt.Rows.Add(n, Constants.GetMonthName(n, false));
            }

            MonthEditor.DataSource = dt;
            MonthEditor.ValueMember = "ID";
            MonthEditor.DisplayMember = "Description";
            MonthEditor.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            MonthEditor.SizeCombo();

            DataTable yearTable = new DataTable();
            yearTable.Columns.Add("ID", typeof(int));

            // Counts down from the current year, so the list holds three years, newest first. For
            // a current year Y the rows are Y, Y-1 and Y-2.
            for(int n = DateTime.Now.Year; n >= DateTime.Now.Year - 2; n--) {
                yearTable.Rows.Add(n);
            }

            YearEditor.DataSource = yearTable;
            YearEditor.ValueMember = "ID";
            YearEditor.DisplayMember = "ID";
            YearEditor.SizeCombo();

            // Defaults to the current month and year, which are always in the lists just built.
            MonthEditor.Value = DateTime.Now.Month;
            YearEditor.Value = DateTime.Now.Year;
        }

        public event EventHandler OnComplete;
        /// <summary>
        /// False before the first report and after a report with no rows.
        /// </summary>
        public bool HasData { get { return StatGrid.DataSource != null && StatGrid.Rows.Count > 0; } }
        /// <summary>
        /// Month and Year unbox the ID values selected in the pickers, and MonthName reads the
        /// description of the selected month row. Labels are built from these values when the
        /// layout initializes, and the export names come from them after a successful load.
        /// </summary>
        public int Month { get { return (int)MonthEditor.Value; } }
        public string MonthName { get { return MonthEditor.SelectedRow.GDescription(); } }
        public int Year { get { return (int)YearEditor.Value; } }
        /// <summary>
        /// Column keys are "M_", "Q_" or "Y_" followed by one calc name and one time range name,
        /// for example "Q_VisitsPriorYearDiff". The label code and format code find columns by
        /// matching these substrings with EndsWith and Contains.
        /// </summary>
        const string Collections = "Collections";
        const string Visits = "Visits";
        const string NewPatients = "NewPatients";
        const string Conversions = "Conversions";
        const string AVI = "AVI";
        const string PVA = "PVA";
        const string CaseAvg = "CaseAvg";
        const string CurrentPeriod = "CurrentPeriod";
        const string PriorYear = "PriorYear";
        const string PriorYearDiff = "PriorYearDiff";
        const string PriorYearPerc = "PriorYearPerc";
        const string PriorPeriod = "PriorPeriod";
        const string PriorPeriodDiff = "PriorPeriodDiff";
        const string PriorPeriodPerc = "PriorPeriodPerc";
        const string Monthly = "Monthly";
        const string Quarterly = "Quarterly";
        const string YTD = "YTD";

        IUserInfo TheUser { get { return Constants.TheUser; } }
        int AllianceID { get { return Constants.TheUser.AllianceID; } }

        ConsultantsAndLocations LocData { get; set; }

        /// <summary>
        /// Joins the consultant descriptions with commas and no spaces, so entries A and B give
        /// "A,B" and an empty list gives "". A NullReferenceException is thrown if Initialize has
        /// not set LocData.
        /// </summary>
        string Consultants {
            get {
                string ret = "";

                foreach(CydeVo.IdAndDescription entry in LocData.Consultants) {
                    ret += (ret.Length > 0 ? "," : "") + entry.Description;
                }

                return ret;
            }
        }

        /// <summary>
        /// GridDt is the grid source and is rebuilt on each run. Months, Quarters and Years hold
        /// the three query results. Their RdList entries feed the RD/FBC totals rows, their LocList
        /// entries feed the location rows, and their Sum feeds the Grand Totals row.
        /// </summary>
        DataTable GridDt { get; set; }
        Kbr Months { get; set; }
        Kbr Quarters { get; set; }
        Kbr Years { get; set; }

        string[] Calcs {
            get { return new string[] { Collections, Visits, NewPatients, Conversions, AVI, PVA, CaseAvg }; }
        }

        string[] TimeRanges {
            get { return new string[] { CurrentPeriod, PriorYear, PriorYearDiff, PriorYearPerc, PriorPeriod, PriorPeriodDiff, PriorPeriodPerc }; }
        }

        /// <summary>
        /// YTD has no prior-period comparison, so its columns use only these four ranges.
        /// </summary>
        string[] TimeRangesYtd {
            get { return new string[] { CurrentPeriod, PriorYear, PriorYearDiff, PriorYearPerc }; }
        }


        /// <summary>
        /// Collections, AVI, PVA and CaseAvg are stored as decimal. Visits, NewPatients and
        /// Conversions are stored as int.
        /// </summary>
        Type GetCalcType(string calc) {
            if(new string[] { Collections, AVI, PVA, CaseAvg }.Contains(calc)) return typeof(decimal);
            return typeof(int);
        }

        /// <summary>
        /// A period's columns are added only when that period returned at least one RdList entry.
        /// With all three periods present this gives 49 monthly, 49 quarterly and 28 YTD columns (7
        /// calcs by 7 or 4 ranges), 126 after the four fixed ones. The grid groups and the export
        /// indexes depend on the calc-by-range order used here.
        /// </summary>
        void AddColumns() {
            if(Months.RdList.Count > 0) {
                foreach(string c in Calcs) {
                    foreach(string tr in TimeRanges) {
                        GridDt.Columns.Add("M_" + c + tr, GetCalcType(c));
                    }
                }
            }

            if(Quarters.RdList.Count > 0) {
                foreach(string c in Calcs) {
                    foreach(string tr in TimeRanges) {
                        GridDt.Columns.Add("Q_" + c + tr, GetCalcType(c));
                    }
                }
            }

            if(Years.RdList.Count > 0) {
                foreach(string c in Calcs) {
                    foreach(string tr in TimeRangesYtd) {
                        GridDt.Columns.Add("Y_" + c + tr, GetCalcType(c));
                    }
                }
            }
        }

        /// <summary>
        /// Fills one RD/FBC totals row. Monthly values come from the given entry. Quarterly and YTD
        /// values come from the Quarters and Years entries whose RDFBC matches the row's RDFBC
        /// cell. For each calc and range, the first value with that Name and TimeRange is written,
        /// after the CheckCol test on the target column. If no value is found, the cell stays
        /// DBNull.
        /// </summary>
        void AddRdRow(DataRow dest, KbrCalc rd_calc) {
            //Monthly
            foreach(string c in Calcs) {
                foreach(string tr in TimeRanges) {
                    var entry = rd_calc.Values.Where(x => x.Name.IsEqual(c) && x.TimeRange.IsEqual(tr));
                    if(entry.Any() && dest.CheckCol("M_" + c + tr)) {
                        dest["M_" + c + tr] = entry.First().Value;
                    }
                }
            }

            //Quarterly
            foreach(KbrCalc calc in Quarters.RdList) {
                if(calc.RDFBC.IsEqual(dest.RString("RDFBC"))) {
                    foreach(string c in Calcs) {
                        foreach(string tr in TimeRanges) {
                            var entry = calc.Values.Where(x => x.Name.IsEqual(c) && x.TimeRange.IsEqual(tr));
                            if(entry.Any() && dest.CheckCol("Q_" + c + tr)) {
                                dest["Q_" + c + tr] = entry.First().Value;
                            }
                        }
                    }
                }
            }

            //YTD
            foreach(KbrCalc calc in Years.RdList) {
                if(calc.RDFBC.IsEqual(dest.RString("RDFBC"))) {
                    foreach(string c in Calcs) {
                        // Y_ columns exist only for the four TimeRangesYtd ranges, so the
                        // prior-period names built here are left to the CheckCol test.
                        foreach(string tr in TimeRanges) {
                            var entry = calc.Values.Where(x => x.Name.IsEqual(c) && x.TimeRange.IsEqual(tr));
                            if(entry.Any() && dest.CheckCol("Y_" + c + tr)) {
                                dest["Y_" + c + tr] = entry.First().Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like AddRdRow for one location row. The difference is the match for quarterly and
        /// YTD entries: RDFBC, Location and Owner are joined and compared with == against the row's
        /// joined RDFBC, Location and Doctor cells. DisplayReport writes Owner into the Doctor
        /// column, which is why the two sides line up.
        /// </summary>
        void AddLocRow(DataRow dest, KbrCalc loc_calc) {
            //Monthly
            foreach(string c in Calcs) {
                foreach(string tr in TimeRanges) {
                    var entry = loc_calc.Values.Where(x => x.Name.IsEqual(c) && x.TimeRange.IsEqual(tr));
                    if(entry.Any() && dest.CheckCol("M_" + c + tr)) {
                        dest["M_" + c + tr] = entry.First().Value;
                    }
                }
            }

            //Quarterly
            foreach(KbrCalc calc in Quarters.LocList) {
                if(calc.RDFBC + calc.Location + calc.Owner == dest.RString("RDFBC") + dest.RString("Location") + dest.RString("Doctor")) {
                    foreach(string c in Calcs) {
                        foreach(string tr in TimeRanges) {
                            var entry = calc.Values.Where(x => x.Name.IsEqual(c) && x.TimeRange.IsEqual(tr));
                            if(entry.Any() && dest.CheckCol("Q_" + c + tr)) {
                                dest["Q_" + c + tr] = entry.First().Value;
                            }
                        }
                    }
                }
            }

            //YTD
            foreach(KbrCalc calc in Years.LocList) {
                if(calc.RDFBC + calc.Location + calc.Owner == dest.RString("RDFBC") + dest.RString("Location") + dest.RString("Doctor")) {
                    foreach(string c in Calcs) {
                        foreach(string tr in TimeRanges) {
                            var entry = calc.Values.Where(x => x.Name.IsEqual(c) && x.TimeRange.IsEqual(tr));
                            if(entry.Any() && dest.CheckCol("Y_" + c + tr)) {
                                dest["Y_" + c + tr] = entry.First().Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the Grand Totals row from the Sum of each period result, using the same
        /// first-match rule as the row methods.
        /// </summary>
        void AddSummaryData(DataRow dest) {
            //Monthly
            foreach(string c in Calcs) {
                foreach(string tr in TimeRanges) {
                    var entry = Months.Sum.Values.Where(x => x.Name.IsEqual(c) && x.TimeRange.IsEqual(tr));
                    if(entry.Any() && dest.CheckCol("M_" + c + tr)) {
                        dest["M_" + c + tr] = entry.First().Value;
                    }
                }
            }

            //Quarterly
            foreach(string c in Calcs) {
                foreach(string tr in TimeRanges) {
                    var entry = Quarters.Sum.Values.Where(x => x.Name.IsEqual(c) && x.TimeRange.IsEqual(tr));
                    if(entry.Any() && dest.CheckCol("Q_" + c + tr)) {
                        dest["Q_" + c + tr] = entry.First().Value;
                    }
                }
            }

            //YTD
            foreach(string c in Calcs) {
                foreach(string tr in TimeRanges) {
                    var entry = Years.Sum.Values.Where(x => x.Name.IsEqual(c) && x.TimeRange.IsEqual(tr));
                    if(entry.Any() && dest.CheckCol("Y_" + c + tr)) {
                        dest["Y_" + c + tr] = entry.First().Value;
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the header text by the key's period prefix. Any key not starting with "M_" or
        /// "Q_" is treated as YTD. Only computed columns reach this method, from
        /// StatGrid_InitializeLayout.
        /// </summary>
        string GetLabel(string key) {
            if(key.StartsWith("M_")) return GetMonthLabel(key);
            if(key.StartsWith("Q_")) return GetQuarterLabel(key);

            return GetYearLabel(key);
        }

        /// <summary>
        /// The tests run in order on the key's ending. For example, "M_CollectionsPriorPeriodDiff"
        /// fails the CurrentPeriod, PriorYear, "Perc" and PriorPeriod tests and reaches the Diff
        /// test. It contains Collections, so it gets "$ +/-", while "M_VisitsPriorPeriodDiff" gets
        /// "+/-". A key with no known ending gets an empty header.
        /// </summary>
        string GetMonthLabel(string key) {
            if(key.EndsWith(CurrentPeriod)) return string.Format("{0} {1}", MonthName, Year);
            if(key.EndsWith(PriorYear)) return "Last Year";
            if(key.EndsWith("Perc")) return "% +/-";
            if(key.EndsWith(PriorPeriod)) return "Last Month";
            if(key.EndsWith("Diff")) {
                if(key.Contains(Collections) || key.Contains(AVI)) return "$ +/-";
                return "+/-";
            }

            return "";
        }

        string GetQuarterLabel(string key) {
            // The current and prior-year quarter headers both name the quarter of the selected
            // month, the prior one with Year - 1. The two columns therefore compare the same
            // quarter one year apart.
            if(key.EndsWith(CurrentPeriod)) return string.Format("Q{0} {1}", Methods.GetQuarter(Month), Year);
            if(key.EndsWith("Perc")) return "% +/-";
            if(key.EndsWith(PriorYear)) return string.Format("Q{0} {1}", Methods.GetQuarter(Month), Year - 1);
            if(key.EndsWith(PriorPeriod)) return "Last Quarter";
            if(key.EndsWith("Diff")) {
                if(key.Contains(Collections) || key.Contains(AVI)) return "$ +/-";
                return "+/-";
            }

            return "";
        }

        string GetYearLabel(string key) {
            // A selected year Y gives the header "Y YTD". The prior-year column is labelled simply
            // "Last Year".
            if(key.EndsWith(CurrentPeriod)) return string.Format("{0} YTD", Year);
            if(key.EndsWith(PriorYear)) return "Last Year";
            if(key.EndsWith("Perc")) return "% +/-";
            if(key.EndsWith("Diff")) {
                if(key.Contains(Collections) || key.Contains(AVI)) return "$ +/-";
                return "+/-";
            }

            return "";
        }

        /// <summary>
        /// Set only after a report is displayed. The export sheet name and suggested file name
        /// therefore describe the data in the grid, even if the pickers have changed since then.
        /// </summary>
        string LastMonthName { get; set; }
        int LastYear { get; set; }

        /// <summary>
        /// Returns the non-percentage column indexes of one 18-column calc block starting at seed.
        /// Each block holds 7 monthly, 7 quarterly and 4 YTD columns. Each run in the pattern
        /// 3,2,3,2,3 takes current, prior year and diff, or prior period and diff, then skips one
        /// index for that run's percentage column. For seed 4 the result is 4,5,6, 8,9, 11,12,13,
        /// 15,16, 18,19,20, skipping 7,10,14,17 and 21.
        /// </summary>
        List<int> GetCols(int seed) {
            List<int> colWidths = new List<int>();
            int firstCol = 0;

            foreach(int i in new int[] { 3, 2, 3, 2, 3 }) {
                if(firstCol == 0) firstCol = seed;

                if(i == 3) {
                    for(int x = 1; x <= 3; x++) {
                        colWidths.Add(seed);
                        seed++;
                    }

                    seed++;
                } else if(i == 2) {
                    for(int x = 1; x <= 2; x++) {
                        colWidths.Add(seed);
                        seed++;
                    }

                    seed++;
                }
            }

            return colWidths;
        }

        /// <summary>
        /// Returns the percentage column indexes of six consecutive 18-column blocks. Starting from
        /// seed 3 it steps 4, 3, 4, 3, 4 in each block, giving 7,10,14,17,21, then 25,28,32,35,39,
        /// and so on up to 111. These are exactly the indexes that GetCols skips.
        /// </summary>
        List<int> GetPercCols(int seed) {
            List<int> colWidths = new List<int>();

            for(int n = 1; n <= 6; n++) {
                foreach(int i in new int[] { 3, 2, 3, 2, 3 }) {
                    if(i == 3) {
                        for(int x = 1; x <= 4; x++) {
                            seed++;
                        }

                        colWidths.Add(seed);
                    } else if(i == 2) {
                        for(int x = 1; x <= 3; x++) {
                            seed++;
                        }

                        colWidths.Add(seed);
                    }
                }
            }

            return colWidths;
        }

        /// <summary>
        /// Exports the grid into a new Excel 2007 workbook sheet named from LastMonthName and
        /// LastYear, then adjusts the sheet by fixed indexes. The indexes assume the four identity
        /// columns at 0 to 3, followed by one 18-column block per calc in the grid's group order.
        /// Returns true once saved; on any exception the error is displayed and false is returned.
        /// </summary>
        public bool Export(string fileName) {
            try {
                Workbook workbook = new Workbook(WorkbookFormat.Excel2007);
                var worksheet = workbook.Worksheets.Add(string.Format("KBR {0} {1}", LastMonthName, LastYear));

                GridExcelExporter.Export(StatGrid, worksheet);

                // From row 4 on, rows with text in column 2 (Doctor, in grid order) are location
                // rows. They get outline level 1 so they fold under their totals row in Excel.
                for(int n = 4; n <= worksheet.Rows.Count() - 1; n++) {
                    if(worksheet.Rows[n].Cells[2].GetText().Length > 0) {
                        worksheet.Rows[n].OutlineLevel = 1;
                    }
                }

                // The seeds step by 18 and follow the Calcs order. Block 4 (Collections) and block
                // 76 (AVI) become currency; blocks 22, 40 and 58 (Visits, NewPatients,
                // Conversions) become integers; block 94 (PVA) becomes decimal.
                foreach(int col in GetCols(4)) {
                    worksheet.Columns[col].CellFormat.FormatString = Constants.XlcurFormat;
                }

                foreach(int col in GetCols(76)) {
                    worksheet.Columns[col].CellFormat.FormatString = Constants.XlcurFormat;
                }

                foreach(int col in GetCols(22)) {
                    worksheet.Columns[col].CellFormat.FormatString = Constants.XlintFormat;
                }
                foreach(int col in GetCols(40)) {
                    worksheet.Columns[col].CellFormat.FormatString = Constants.XlintFormat;
                }
                foreach(int col in GetCols(58)) {
                    worksheet.Columns[col].CellFormat.FormatString = Constants.XlintFormat;
                }
                foreach(int col in GetCols(94)) {
                    worksheet.Columns[col].CellFormat.FormatString = Constants.XldecFormat;
                }

                // Each filled percentage cell is rewritten as a formula dividing the exported
                // value by 100, so 12.5 becomes 0.125 under the percentage format. Rows with an
                // empty Location cell, such as the blank spacer row, are left alone, and so are
                // empty cells.
                foreach(int col in GetPercCols(3)) {
                    worksheet.Columns[col].CellFormat.FormatString = Constants.XlpercFormat;
                    for(int row = 2; row <= worksheet.Rows.Count() - 1; row++) {
                        if(worksheet.Rows[row].Cells[1].GetText().Length > 0 && worksheet.Rows[row].Cells[col].GetText().Length > 0) {
                            worksheet.Rows[row].Cells[col].ApplyFormula(string.Format("={0} / 100", worksheet.Rows[row].Cells[col].Value.ToString()));
                        }
                    }
                }

                workbook.Save(fileName);
                return true;
            } catch(Exception ex) {
                Methods.DisplayEx(ex, "KeyBusinessReportView.Export");
            }

            return false;
        }

        /// <summary>
        /// The tool panel, which holds Run Query, stays disabled until DisplayReport finishes. This
        /// stops the worker from being started again while it is busy and keeps the month and year
        /// from changing mid-run.
        /// </summary>
        void RunReport() {
            ToolPanel.Enabled = false;
            Bgw.RunWorkerAsync();
        }

        #region worker

        /// <summary>
        /// Runs on the worker thread. All three results are cleared first, so if a query throws,
        /// that result and any later ones stay null for DisplayReport to detect. Errors are only
        /// logged here.
        /// </summary>
        void GetData() {
            using(StatBp bp = new StatBp(TheUser.ConnectionString)) {
                this.Months = null;
                this.Quarters = null;
                this.Years = null;

                try {
                    this.Months = bp.GetKbrMonthly(Year, Month, AllianceID, Consultants);
                    this.Quarters = bp.GetKbrQuarterly(Year, Month, AllianceID, Consultants);
                    this.Years = bp.GetKbrYearly(Year, Month, AllianceID, Consultants);
                } catch(Exception ex) {
                    Methods.LogError("KeyBusinessReportView.GetData", ex);
                }
            }
        }

        void DisplayReport() {
            // The three results stay null unless all queries succeed. In that case the user is told,
            // the tool panel is re-enabled and the grid is left as it was.
            if(Months == null || Quarters == null || Years == null) {
                Methods.DisplayMsg("The report failed to load", "", true);
                ToolPanel.Enabled = true;
                this.ShowDefaultCursor();
                return;
            }

            // Disposes the previous run's table before building the new one.
            if(GridDt != null) {
                GridDt.Dispose();
                GridDt = null;
            }

            GridDt = new DataTable();
            GridDt.AddStringColumn("RDFBC");
            GridDt.AddStringColumn("Location");
            GridDt.AddStringColumn("Doctor");
            GridDt.AddStringColumn("State");
            AddColumns();

            // Rows are added in this order: Grand Totals, one blank spacer, then for each RD/FBC
            // in Months.RdList its Totals row followed by every monthly location entry with the
            // same RDFBC. Location rows come only from Months.LocList, so quarterly and YTD data
            // appear only where a matching row already exists.
            DataRow gt = GridDt.Rows.Add("", "Grand Totals", "", "");
            AddSummaryData(gt);

            GridDt.Rows.Add("", "", "", "");

            foreach(KbrCalc rdCalc in Months.RdList) {
                DataRow rd = GridDt.Rows.Add(rdCalc.RDFBC, "Totals", "", "");
                AddRdRow(rd, rdCalc);

                foreach(KbrCalc locCalc in Months.LocList) {
                    if(locCalc.RDFBC == rd.RString("RDFBC")) {
                        DataRow dest = GridDt.Rows.Add(locCalc.RDFBC, locCalc.Location, locCalc.Owner, locCalc.State);
                        AddLocRow(dest, locCalc);
                    }
                }
            }

            StatGrid.SetGridDt(GridDt);

            // Recorded only after a successful load, so Export and the file name use the displayed
            // month and year.
            LastMonthName = MonthName;
            LastYear = Year;

            ToolPanel.Enabled = true;
            // The search box and the export button are shown only when the grid has rows.
            SearchEditor.Visible = XlsButton.Visible = StatGrid.Rows.Count > 0;
            OnComplete?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }
        #endregion

        #region events

        /// <summary>
        /// Filters the grid by the search box text each time it changes.
        /// </summary>
        private void SearchEditor_OnSearchTextChanged(object sender, TextEventArgs e) {
            StatGrid.FilterGrid(SearchEditor.Text);
        }

        void RunButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            RunReport();
        }

        private void XlsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Suggests a file name from the displayed report's month and year, in the last folder
            // used. An empty path skips the export.
            string fileName = Methods.GetFilePath("Save KBR Spreadsheet", TheUser.GetLastStatSaveLocation(), string.Format("KBR {0} {1}.xlsx", LastMonthName, LastYear), Constants.ExcelFileFilter);

            if(fileName.Length > 0) {
                if(Export(fileName)) {
                    // The folder is remembered only after a successful save.
                    TheUser.UpdateLastStatSaveLocation(System.IO.Path.GetDirectoryName(fileName));
                    if(Methods.GetYesNo(Resources.QuestionOpenFile, "Open File", false)) System.Diagnostics.Process.Start(fileName);
                }
            }

            this.ShowDefaultCursor();
        }

        private void Bgw_DoWork(object sender, DoWorkEventArgs e) {
            GetData();
        }

        /// <summary>
        /// Runs on the UI thread after GetData completes, so DisplayReport can update the controls.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            DisplayReport();
        }

        /// <summary>
        /// Builds 22 header groups: "Who" for the four identity columns, titled with the count of
        /// monthly location entries, plus one group per calc and period. Each GridDt column goes to
        /// the group named by its prefix and calc, in table order. That order fixes the sheet
        /// layout that Export's indexes depend on.
        /// </summary>
        private void StatGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            band.Groups.Add("Who", $"{Months.LocList.Count} Locations");

            band.Groups.Add("CollectionsMonthly", "Collections Monthly");
            band.Groups.Add("CollectionsQuarterly", "Collections Quarterly");
            band.Groups.Add("CollectionsYTD", "Collections YTD");

            band.Groups.Add("VisitsMonthly", "Patient Visits Monthly");
            band.Groups.Add("VisitsQuarterly", "Patient Visits Quarterly");
            band.Groups.Add("VisitsYTD", "Patient Visits YTD");

            band.Groups.Add("NewPatientsMonthly", "New Patients Monthly");
            band.Groups.Add("NewPatientsQuarterly", "New Patients Quarterly");
            band.Groups.Add("NewPatientsYTD", "New Patients YTD");

            band.Groups.Add("ConversionsMonthly", "Conversions Monthly");
            band.Groups.Add("ConversionsQuarterly", "Conversions Quarterly");
            band.Groups.Add("ConversionsYTD", "Conversions YTD");

            band.Groups.Add("AVIMonthly", "AVI Monthly");
            band.Groups.Add("AVIQuarterly", "AVI Quarterly");
            band.Groups.Add("AVIYTD", "AVI YTD");

            band.Groups.Add("PVAMonthly", "PVA Monthly");
            band.Groups.Add("PVAQuarterly", "PVA Quarterly");
            band.Groups.Add("PVAYTD", "PVA YTD");

            band.Groups.Add("CaseAvgMonthly", "Case Average Monthly");
            band.Groups.Add("CaseAvgQuarterly", "Case Average Quarterly");
            band.Groups.Add("CaseAvgYTD", "Case Average YTD");

            foreach(UltraGridGroup group in band.Groups) {
                group.AllowGroupCollapsing = DefaultableBoolean.True;
                group.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            }

            string[] fixed_cols = new string[] { "RDFBC", "Location", "Doctor", "State" };

            foreach(string col in fixed_cols) {
                band.Groups["Who"].Columns.Add(band.Columns[col]);
            }

            foreach(DataColumn col in GridDt.Columns) {
                if(col.ColumnName.StartsWith("Y_Collections")) {
                    band.Groups["CollectionsYTD"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Q_Collections")) {
                    band.Groups["CollectionsQuarterly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("M_Collections")) {
                    band.Groups["CollectionsMonthly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Y_Visits")) {
                    band.Groups["VisitsYTD"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Q_Visits")) {
                    band.Groups["VisitsQuarterly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("M_Visits")) {
                    band.Groups["VisitsMonthly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Y_NewPatients")) {
                    band.Groups["NewPatientsYTD"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Q_NewPatients")) {
                    band.Groups["NewPatientsQuarterly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("M_NewPatients")) {
                    band.Groups["NewPatientsMonthly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Y_Conversions")) {
                    band.Groups["ConversionsYTD"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Q_Conversions")) {
                    band.Groups["ConversionsQuarterly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("M_Conversions")) {
                    band.Groups["ConversionsMonthly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Y_AVI")) {
                    band.Groups["AVIYTD"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Q_AVI")) {
                    band.Groups["AVIQuarterly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("M_AVI")) {
                    band.Groups["AVIMonthly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Y_PVA")) {
                    band.Groups["PVAYTD"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Q_PVA")) {
                    band.Groups["PVAQuarterly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("M_PVA")) {
                    band.Groups["PVAMonthly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Y_CaseAvg")) {
                    band.Groups["CaseAvgYTD"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("Q_CaseAvg")) {
                    band.Groups["CaseAvgQuarterly"].Columns.Add(band.Columns[col.ColumnName]);
                } else if(col.ColumnName.StartsWith("M_CaseAvg")) {
                    band.Groups["CaseAvgMonthly"].Columns.Add(band.Columns[col.ColumnName]);
                }
            }

            band.Columns["RDFBC"].SetColHeader("RD/FBC");

            // Every column is made read-only. Computed columns are formatted by calc: Collections
            // and AVI as currency; Visits, NewPatients and Conversions as integers; PVA and
            // CaseAvg as doubles. Any "Perc" column is formatted as a percentage instead. Each
            // gets its header text from GetLabel. The identity columns match none of the calc
            // names and keep their default formatting.
            foreach(UltraGridColumn col in band.Columns) {
                col.CellActivation = Activation.NoEdit;
                if(col.Key.Contains(Collections) || col.Key.Contains(AVI)) {
                    if(col.Key.EndsWith("Perc")) {
                        col.FormatPercColumn(GetLabel(col.Key));
                    } else {
                        col.FormatCurrencyColumn(GetLabel(col.Key), ColumnStyle.Currency, true);
                    }
                } else if(col.Key.Contains(Visits) || col.Key.Contains(NewPatients) || col.Key.Contains(Conversions)) {
                    if(col.Key.EndsWith("Perc")) {
                        col.FormatPercColumn(GetLabel(col.Key));
                    } else {
                        col.FormatIntColumn(GetLabel(col.Key), ColumnStyle.Integer, true, HAlign.Right);
                    }
                } else if(col.Key.Contains(PVA) || col.Key.Contains(CaseAvg)) {
                    if(col.Key.EndsWith("Perc")) {
                        col.FormatPercColumn(GetLabel(col.Key));
                    } else {
                        col.FormatDoubleColumn(GetLabel(col.Key), ColumnStyle.Double);
                    }
                }
            }

            foreach(UltraGridColumn col in band.Columns) {
                col.PerformAutoResize(PerformAutoSizeType.VisibleRows, AutoResizeColumnWidthOptions.All);
            }

            // Header clicks now select the column, replacing the multi-column sort set in the
            // designer.
            layout.Override.HeaderClickAction = HeaderClickAction.Select;
        }

        private void StatGrid_InitializeRow(object sender, InitializeRowEventArgs e) {
            UltraGridRow row = e.Row;

            // Bolds the Totals and Grand Totals rows, which are found by the text in their
            // Location cell.
            if(row.GString("Location") == "Totals" || row.GString("Location") == "Grand Totals") row.CellAppearance.FontData.Bold = DefaultableBoolean.True;
        }
        #endregion
    }
}
