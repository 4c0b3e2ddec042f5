/*
 * Shows a product sales report as a WinForms user control. After Initialize fills the month, year
 * and location pickers, a run starts a background worker that loads monthly, quarterly and
 * year-to-date datasets for the chosen month, year, consultants and locations. When the worker
 * completes, DisplayReport builds one flat DataTable and binds it to StatGrid: a grand-totals row,
 * RD/FBC totals rows and location rows, each with Sales, Patients and AvgAge columns for the
 * month, the quarter (Quarter prefix) and the year to date (Ytd prefix). Double-clicking a row
 * copies the matching per-item rows, built during loading, into DetailGrid and swaps the grids
 * until Return is pressed. The search box filters whichever grid is showing, and the Excel button
 * exports it with number formats set by fixed column positions, so the column order from Prefixes,
 * Periods and AddColumns must stay in step with Export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using ZalmeTec;

namespace NorroTra.Modules.Reports
{
    public class ProductSalesReportView : UserControl
    {
        /// <summary>
        /// Sales, Patients and AvgAge are the measure prefixes. A column key is a prefix plus a
        /// period suffix, optionally preceded by Quarter or Ytd, for example
        /// QuarterSalesLastPeriod.
        /// </summary>
        private const string Sales = "Sales";
        private const string Patients = "Patients";
        private const string AvgAge = "AvgAge";
        private const string ThisPeriod = "ThisPeriod";
        private const string LastPeriod = "LastPeriod";
        private const string ThisPeriodLastYear = "ThisPeriodLastYear";
        private const string Quarter = "Quarter";
        private const string Ytd = "Ytd";
        private const string Monthly = "Monthly";
        private const string Quarterly = "Quarterly";
        private const string YTD = "YTD";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel GridPanel;
        private Infragistics.Win.Misc.UltraLabel MonthLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo MonthEditor;
        private Infragistics.Win.Misc.UltraLabel YearLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo YearEditor;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private NorroTra.Modules.Common.SearchBox SearchEditor;
        private Infragistics.Win.UltraWinGrid.UltraGrid StatGrid;
        /// <summary>
        /// Runs GetData off the UI thread. Its completed handler shows the report or the error.
        /// </summary>
        private System.ComponentModel.BackgroundWorker Bgw;
        private Infragistics.Win.Misc.UltraButton ReturnButton;
        /// <summary>
        /// Overlaps StatGrid in GridPanel. Only one of the two grids is visible at a time, and
        /// DetailMode records which one.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid DetailGrid;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter GridExcelExporter;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ToolPanelLayoutManager;
        private Infragistics.Win.Misc.UltraLabel LocLabel;
        private NorroTra.Modules.Common.SearchBox LocationEditor;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.Misc.UltraButton XlsButton;

        /// <summary>
        /// Set by Initialize and passed to Helpers when the selected locations are displayed or
        /// searched.
        /// </summary>
        private UltraToolTipManager ToolTipManager { get; set; }

        public ProductSalesReportView()
        {
            // Must run first, because every statement after it uses the designer-created controls.
            InitializeComponent();
            SearchEditor.ShowSearchButton();
            // Starting with empty lists lets Consultants and Locations be computed before any
            // selection is made.
            SelectedConsultants = new List<string>();
            SelectedDatabases = new List<int>();
        }

        /// <summary>
        /// Must be called before any run. It loads LocData, which Locations, SelectDatabase and the
        /// location search all read, then fills and presets the month and year pickers.
        /// </summary>
        public void Initialize(UltraToolTipManager toolTipManager)
        {
            ToolTipManager = toolTipManager;
            LocationEditor.ShowSearchButton();
            LocationEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            LocData = TheUser.GetConsultantsAndLocations();
            // Preselects the user's own location, so running without a location search still
            // passes that ID.
            SelectDatabase(TheUser.LocationID);
            // The location picker and its label show only when the user can reach more than one
            // location.
            LocLabel.Visible = LocationEditor.Visible = LocData.Locations.Count > 1;

            // The month table has ID 1 to 12 as the value and the month name from
            // Constants.GetMonthName for display. Hiding ID leaves only names in the dropdown.
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Description");
            for (var i = 1; i <= 12; i++)
            {
                dt.Rows.Add(new object[] { i, Constants.GetMonthName(i, false) });
            }
            MonthEditor.DataSource = dt;
            MonthEditor.ValueMember = "ID";
            MonthEditor.DisplayMember = "Description";
            MonthEditor.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            Ultra.SizeCombo(MonthEditor, false);

            //Year
            dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            // Offers three years, newest first: the current year and the two before it.
            for (var i = DateTime.Now.Year; i >= DateTime.Now.Year - 2; i--)
            {
                dt.Rows.Add(new object[] { i });
            }
            YearEditor.DataSource = dt;
            YearEditor.ValueMember = "ID";
            YearEditor.DisplayMember = "ID";
            Ultra.SizeCombo(YearEditor, false);

            // Setting the values after binding selects the current month and year. Month and Year
            // unbox these values, so they must be set before a run.
            MonthEditor.Value = DateTime.Now.Month;
            YearEditor.Value = DateTime.Now.Year;
        }

        /// <summary>
        /// Raised on the UI thread once a report has been bound to StatGrid.
        /// </summary>
        public event EventHandler OnComplete;

        /// <summary>
        /// True only when a table is bound and it has at least one row.
        /// </summary>
        public bool HasData => StatGrid.DataSource != null && StatGrid.Rows.Count > 0;
        public int Month => (int)MonthEditor.Value;
        /// <summary>
        /// Reads the description of the selected month row. GetLabel uses it in the monthly column
        /// headers.
        /// </summary>
        public string MonthName => MonthEditor.SelectedRow.GDescription();
        public int Year => (int)YearEditor.Value;

        private IUserInfo TheUser => Constants.TheUser;
        private ConsultantsAndLocations LocData { get; set; }
        /// <summary>
        /// Chosen location IDs. SelectDatabase appends to this list, and the lists themselves are
        /// handed to Helpers for display and search.
        /// </summary>
        public List<int> SelectedDatabases { get; set; }
        public List<string> SelectedConsultants { get; set; }

        private int AllianceID => TheUser.Location.AllianceID;
        /// <summary>
        /// Both selection lists are turned into strings by AddCommas and sent unchanged to all
        /// three StatBp queries.
        /// </summary>
        private string Consultants => SelectedConsultants.AddCommas(false, 0);
        /// <summary>
        /// Keeps only selected IDs that also appear in LocData.Locations, in selection order, and
        /// joins them with AddCommas. For example, a selection of 5 and 9 where only 5 is a known
        /// location yields the list [5]. A repeated ID is kept twice.
        /// </summary>
        private string Locations
        {
            get
            {
                var temp = new List<int>();
                foreach (var id in SelectedDatabases)
                {
                    var t = LocData.Locations.Where(x => x.ID == id);
                    if (t.Any())
                    {
                        temp.Add(t.First().ID);
                    }
                }
                return temp.AddCommas();
            }
        }

        /// <summary>
        /// GridDt is rebuilt on every display and bound to StatGrid. AllDetailDt holds every item
        /// row of the last load. DetailDt is a schema copy of AllDetailDt, refilled on each
        /// double-click and bound to DetailGrid.
        /// </summary>
        private DataTable GridDt { get; set; }
        private DataTable AllDetailDt { get; set; }
        private DataTable DetailDt { get; set; }
        /// <summary>
        /// Written by GetData on the worker thread and read on the UI thread only after the worker
        /// has completed.
        /// </summary>
        private ProductSales MonthData { get; set; }
        private ProductSales QuarterData { get; set; }
        private ProductSales YearData { get; set; }

        /// <summary>
        /// The measure blocks appear in GridDt and AllDetailDt in this order, and Export's fixed
        /// indexes depend on it.
        /// </summary>
        private string[] Prefixes
        {
            get
            {
                return new[]
                {
                    Sales,
                    Patients,
                    AvgAge
                };
            }
        }

        /// <summary>
        /// The seven period suffixes. Each prefix plus suffix is both a column key and the property
        /// name read by reflection from the data objects. Their order fixes positions, for example
        /// Sales monthly at 4 to 10: ThisPeriod, LastPeriod, its Diff and Perc, then
        /// ThisPeriodLastYear, its Diff and Perc.
        /// </summary>
        private string[] Periods
        {
            get
            {
                return new[]
                {
                    ThisPeriod,
                    LastPeriod,
                    "LastPeriodDiff",
                    "LastPeriodPerc",
                    ThisPeriodLastYear,
                    "ThisPeriodLastYearDiff",
                    "ThisPeriodLastYearPerc"
                };
            }
        }

        /// <summary>
        /// True while DetailGrid is shown. Export and the search filter use it to pick their grid.
        /// </summary>
        private bool DetailMode { get; set; }
        /// <summary>
        /// Lazily built caches. The names depend only on the constants, so they are built once and
        /// reused for every table.
        /// </summary>
        private List<string> Columns { get; set; }
        private List<string> ColumnsYearly { get; set; }

        /// <summary>
        /// Returns the positions of the value and difference columns in one 18-column measure block
        /// starting at seed, leaving out its five percentage columns. The 3,2,3,2,3 pattern follows
        /// the block: three monthly, then two more monthly, then three quarterly, then two more
        /// quarterly, then three YTD columns, each group followed by one Perc column.
        /// </summary>
        private List<int> GetCols(int seed)
        {
            var cols = new List<int>();
            var segments = new[]
            {
                3,
                2,
                3,
                2,
                3
            };
            // Each segment takes its columns and then steps over one. For seed 4 the result is
            // 4-6, 8-9, 11-13, 15-16 and 18-20, thirteen columns. The skipped 7, 10, 14, 17 and 21
            // are the Sales Perc columns.
            foreach (var segment in segments)
            {
                if (segment == 3)
                {
                    for (int i = 1; i <= 3; i++)
                    {
                        cols.Add(seed);
                        seed++;
                    }
                    seed++;
                }
                else if (segment == 2)
                {
                    for (int i = 1; i <= 2; i++)
                    {
                        cols.Add(seed);
                        seed++;
                    }
                    seed++;
                }
            }
            return cols;
        }

        /// <summary>
        /// Returns the percentage columns of the two consecutive 18-column blocks, Sales and
        /// Patients. Seed is one less than the first block column. Each segment steps 4 or 3
        /// positions and takes the landing position. For seed 3 the result is 7, 10, 14, 17, 21,
        /// then 25, 28, 32, 35, 39. AvgAge has no Perc columns, so a third block is not needed.
        /// </summary>
        private List<int> GetPercCols(int seed)
        {
            var cols = new List<int>();
            for (int j = 1; j <= 2; j++)
            {
                var segments = new[]
                {
                    3,
                    2,
                    3,
                    2,
                    3
                };
                foreach (var segment in segments)
                {
                    if (segment == 3)
                    {
                        for (int i = 1; i <= 4; i++)
                        {
                            seed++;
                        }
                        cols.Add(seed);
                    }
                    else if (segment == 2)
                    {
                        for (int i = 1; i <= 3; i++)
                        {
                            seed++;
                        }
                        cols.Add(seed);
                    }
                }
            }
            return cols;
        }

        /// <summary>
        /// Writes whichever grid is visible to an .xlsx file and then applies number formats by
        /// fixed column index. The indexes assume the four leading text columns of GridDt (0-3),
        /// followed by Sales at 4-21, Patients at 22-39 and AvgAge at 40-47. The detail table has
        /// an extra Item column, so its indexes are shifted by one. Returns false after
        /// showing the exception if anything throws.
        /// </summary>
        public bool Export(string fileName)
        {
            try
            {
                var workbook = new Workbook(WorkbookFormat.Excel2007);
                var worksheet = workbook.Worksheets.Add("Product Sales");
                // The exporter writes the grid's layout as displayed, so the group headers and any
                // active filter shape what reaches the sheet.
                if (DetailMode)
                {
                    GridExcelExporter.Export(DetailGrid, worksheet);
                }
                else
                {
                    GridExcelExporter.Export(StatGrid, worksheet);
                }

                // From worksheet row 4 on, rows whose third cell (Doctor) has text get outline
                // level 1. This places location rows one level below the totals rows, whose Doctor
                // cell is empty.
                for (var i = 4; i <= worksheet.Rows.Count() - 1; i++)
                {
                    if (worksheet.Rows[i].Cells[2].Value.ToString().Length > 0)
                    {
                        worksheet.Rows[i].OutlineLevel = 1;
                    }
                }

                // The detail table has its Item column before the measures, so every measure index
                // moves right by one.
                var offset = DetailMode ? 1 : 0;
                // Currency format on the Sales value and difference columns, for example 4-6, 8-9,
                // 11-13, 15-16 and 18-20, or 5-7 and so on in detail mode.
                foreach (var col in GetCols(4 + offset))
                {
                    worksheet.Columns[col].CellFormat.FormatString = Constants.XlcurFormat;
                }

                // The same pattern on the Patients block, which starts 18 columns later at 22.
                foreach (var col in GetCols(22 + offset))
                {
                    worksheet.Columns[col].CellFormat.FormatString = Constants.XlintFormat;
                }

                // None of the eight AvgAge columns are percentages, so the whole range 40-47 gets
                // the integer format.
                for (int i = 40 + offset; i <= 47 + offset; i++)
                {
                    worksheet.Columns[i].CellFormat.FormatString = Constants.XlintFormat;
                }

                // Seed 3 plus the offset yields the ten percentage columns in the Sales and
                // Patients blocks.
                foreach (var col in GetPercCols(3 + offset))
                {
                    worksheet.Columns[col].CellFormat.FormatString = Constants.XlpercFormat;
                    for (var i = 2; i <= worksheet.Rows.Count() - 1; i++)
                    {
                        // A row is rewritten only if its second cell (Location) has text and the
                        // percent cell is not blank. This skips the empty spacer row and cells
                        // with no value.
                        if (worksheet.Rows[i].Cells[1].Value.ToString().Length > 0 && worksheet.Rows[i].Cells[col].GetText().Length > 0)
                        {
                            //set values from 96.5% to 0.965
                            //and apply percent format to display
                            worksheet.Rows[i].Cells[col].ApplyFormula($"={worksheet.Rows[i].Cells[col].Value.ToString()} / 100");
                        }
                    }
                }

                // If anything above throws, the catch runs before Save, so no file is written and
                // false is returned.
                workbook.Save(fileName);
                return true;
            }
            catch (Exception ex)
            {
                // The exception is shown to the user here, and false tells XlsButton_Click not to
                // offer opening the file.
                Methods.DisplayEx(ex, "ProductSalesReportView.Export");
            }
            return false;
        }

        /// <summary>
        /// Appends the ID, then refreshes the location editor text and tooltip through Helpers.
        /// LocData must already be loaded.
        /// </summary>
        private void SelectDatabase(int id)
        {
            SelectedDatabases.Add(id);
            Helpers.DisplaySelected(LocationEditor, ToolTipManager, LocData, SelectedConsultants, SelectedDatabases, true);
        }

        /// <summary>
        /// Disabling ToolPanel stops Run and the location search from calling RunWorkerAsync again
        /// while the worker is busy, which BackgroundWorker rejects with an exception.
        /// DisplayReport or the error branch of Bgw_RunWorkerCompleted re-enables it.
        /// </summary>
        private void RunReport()
        {
            ToolPanel.Enabled = false;
            this.ShowWaitCursor();
            Bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. All three queries get the same year, month, today's date,
        /// alliance, consultants and locations, so the datasets describe the same selection. The
        /// detail table is then rebuilt from the monthly detail.
        /// </summary>
        private void GetData()
        {
            using (var db = new StatBp(TheUser.ConnectionString))
            {
                MonthData = db.GetProductSalesMonthly(Year, Month, DateTime.Now.Date, AllianceID, Consultants, Locations);
                QuarterData = db.GetProductSalesQuarterly(Year, Month, DateTime.Now.Date, AllianceID, Consultants, Locations);
                YearData = db.GetProductSalesYearly(Year, Month, DateTime.Now.Date, AllianceID, Consultants, Locations);
            }

            #region All Detail Dt

            // The schema is built only on the first load and only the rows are cleared after that.
            // DetailDt is cloned from this schema once, so its columns must not change later.
            if (AllDetailDt == null)
            {
                AllDetailDt = new DataTable();
                AllDetailDt.Columns.Add("RDFBC");
                AllDetailDt.Columns.Add("Location");
                AllDetailDt.Columns.Add("Doctor");
                AllDetailDt.Columns.Add("State");
                AllDetailDt.Columns.Add("Item");

                foreach (var prefix in Prefixes)
                {
                    AddColumns(AllDetailDt, prefix);
                }
            }
            AllDetailDt.Rows.Clear();

            // Adds one row per monthly detail item. Quarter and YTD values are matched by RDFBC,
            // Location, Doctor and Item, so items found only in the quarter or year data get no
            // row.
            foreach (var r in MonthData.Detail)
            {
                var dr = AllDetailDt.Rows.Add(r.RDFBC, r.Location, r.Doctor, r.State, r.Item);

                foreach (var p in Prefixes)
                {
                    AddData2(p, dr, r);
                }
            }

            #endregion
        }

        /// <summary>
        /// Builds 17 names: 7 Sales, 7 Patients and 3 AvgAge. Age has no Diff or Perc columns.
        /// </summary>
        private List<string> GetColumns()
        {
            if (Columns != null)
            {
                return Columns;
            }

            Columns = new List<string>();
            foreach (var period in Periods)
            {
                Columns.Add(Sales + period);
            }
            foreach (var period in Periods)
            {
                Columns.Add(Patients + period);
            }
            Columns.Add("AvgAgeThisPeriod");
            Columns.Add("AvgAgeLastPeriod");
            Columns.Add("AvgAgeThisPeriodLastYear");

            return Columns;
        }

        /// <summary>
        /// Drops the three ThisPeriodLastYear periods, leaving 4 Sales, 4 Patients and 2 AvgAge
        /// names, 10 in all.
        /// </summary>
        private List<string> GetColumnsYearly()
        {
            if (ColumnsYearly != null)
            {
                return ColumnsYearly;
            }

            ColumnsYearly = new List<string>();
            var periods = Periods.Where(x => !x.StartsWith(ThisPeriodLastYear));
            foreach (var period in periods)
            {
                ColumnsYearly.Add(Sales + period);
            }

            foreach (var period in periods)
            {
                ColumnsYearly.Add(Patients + period);
            }

            ColumnsYearly.Add("AvgAgeThisPeriod");
            ColumnsYearly.Add("AvgAgeLastPeriod");

            return ColumnsYearly;
        }

        /// <summary>
        /// Runs on the UI thread after a successful load. The old table is disposed and a new one
        /// built, so the grid is rebound and re-laid out on every run.
        /// </summary>
        private void DisplayReport()
        {
            if (GridDt != null)
            {
                GridDt.Dispose();
                GridDt = null;
            }
            GridDt = new DataTable();
            GridDt.Columns.Add("RDFBC");
            GridDt.Columns.Add("Location");
            GridDt.Columns.Add("Doctor");
            GridDt.Columns.Add("State");

            foreach (var prefix in Prefixes)
            {
                AddColumns(GridDt, prefix);
            }

            // The grand-totals row takes its values from the Summary of each of the three
            // datasets. The next row is a blank spacer whose measure cells are left empty.
            var dr = GridDt.Rows.Add("", "Grand Totals", "", "");
            foreach (var prefix in Prefixes)
            {
                AddSummaryData(prefix, dr);
            }
            GridDt.Rows.Add("", "", "", "");

            // For each RD/FBC entry there is a Totals row, added only when RDFBC is non-empty,
            // followed by every location row with that RDFBC. Locations whose RDFBC has no Fbc
            // entry are not shown.
            foreach (var fbc in MonthData.Fbc)
            {
                DataRow bdr;
                if (fbc.RDFBC.Length > 0)
                {
                    bdr = GridDt.Rows.Add(fbc.RDFBC, "Totals", "", "");
                    foreach (var prefix in Prefixes)
                    {
                        AddData0(prefix, bdr, fbc);
                    }
                }

                foreach (var loc in MonthData.Location)
                {
                    if (loc.RDFBC == fbc.RDFBC)
                    {
                        var adr = GridDt.Rows.Add(loc.RDFBC, loc.Location, loc.Doctor, loc.State);
                        foreach (var prefix in Prefixes)
                        {
                            AddData1(prefix, adr, loc);
                        }
                    }
                }
            }
            // Binding raises StatGrid_InitializeLayout, which runs PerformGridLayout, and
            // InitializeRow for each row, which bolds the totals.
            StatGrid.DataSource = GridDt;


            ToolPanel.Enabled = true;
            SearchEditor.Visible = XlsButton.Visible = StatGrid.Rows.Count > 0;

            // Raised after binding, so handlers already see the new rows through HasData.
            OnComplete?.Invoke(this, EventArgs.Empty);

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Any key containing Sales, including Quarter and Ytd keys, is decimal. A Patients key is
        /// decimal only when it ends with Perc, otherwise int. Everything else, the AvgAge keys, is
        /// int. For example, YtdPatientsLastPeriodPerc becomes decimal.
        /// </summary>
        private Type GetDataType(string key)
        {
            if (key.Contains(Sales))
            {
                return typeof(decimal);
            }

            if (key.Contains(Patients))
            {
                if (key.EndsWith("Perc"))
                {
                    return typeof(decimal);
                }
                return typeof(int);
            }
            return typeof(int);
        }

        /// <summary>
        /// Adds one prefix's monthly, then Quarter, then Ytd columns: 7+7+4=18 for Sales or
        /// Patients and 3+3+2=8 for AvgAge. For example: SalesThisPeriod, QuarterSalesThisPeriod,
        /// YtdSalesThisPeriod. Calling it once per prefix produces the layout Export indexes.
        /// </summary>
        private void AddColumns(DataTable dt, string prefix)
        {
            var columns = GetColumns();
            foreach (var column in columns)
            {
                if (column.StartsWith(prefix))
                {
                    dt.Columns.Add($"{column}", GetDataType(column));
                }
            }

            foreach (var column in columns)
            {
                if (column.StartsWith(prefix))
                {
                    dt.Columns.Add($"{Quarter}{column}", GetDataType(column));
                }
            }

            var columnsY = GetColumnsYearly();
            foreach (var column in columnsY)
            {
                if (column.StartsWith(prefix))
                {
                    dt.Columns.Add($"{Ytd}{column}", GetDataType(column));
                }
            }
        }

        /// <summary>
        /// Reads the public property whose name equals key, by reflection, and returns null when
        /// there is none. The key is the unprefixed name. Quarter and Ytd only affect the
        /// destination column. The four overloads do the same for the four row types.
        /// </summary>
        private object GetValue(ProductSalesRd source, string key)
        {
            var property = source.GetType().GetProperty(key);
            if (property != null)
            {
                return property.GetValue(source);
            }
            return null;
        }

        private object GetValue(ProductSalesLoc source, string key)
        {
            var property = source.GetType().GetProperty(key);
            if (property != null)
            {
                return property.GetValue(source);
            }
            return null;
        }

        private object GetValue(ProductSalesDetail source, string key)
        {
            var property = source.GetType().GetProperty(key);
            if (property != null)
            {
                return property.GetValue(source);
            }
            return null;
        }

        private object GetValue(ProductSalesSum source, string key)
        {
            var property = source.GetType().GetProperty(key);
            if (property != null)
            {
                return property.GetValue(source);
            }
            return null;
        }

        /// <summary>
        /// Fills one prefix of an RD/FBC totals row. Month values come from source. Quarter and YTD
        /// values come from the Fbc entries whose RDFBC equals the row's. When several entries
        /// match, the last one's values remain. When none match, those cells stay empty.
        /// </summary>
        private void AddData0(string prefix, DataRow dest, ProductSalesRd source)
        {
            var columns = GetColumns();
            foreach (var column in columns)
            {
                if (column.StartsWith(prefix))
                {
                    dest[column] = GetValue(source, column);
                }
            }

            foreach (var fbc in QuarterData.Fbc)
            {
                if (fbc.RDFBC == dest.RString("RDFBC"))
                {
                    foreach (var column in columns)
                    {
                        if (column.StartsWith(prefix))
                        {
                            dest[$"{Quarter}{column}"] = GetValue(fbc, column);
                        }
                    }
                }
            }

            foreach (var fbc in YearData.Fbc)
            {
                if (fbc.RDFBC == dest.RString("RDFBC"))
                {
                    var columnsY = GetColumnsYearly();
                    foreach (var column in columnsY)
                    {
                        if (column.StartsWith(prefix))
                        {
                            dest[$"{Ytd}{column}"] = GetValue(fbc, column);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as AddData0 for a location row, except quarter and YTD entries are matched on the
        /// joined RDFBC, Location and Doctor strings.
        /// </summary>
        private void AddData1(string prefix, DataRow dest, ProductSalesLoc source)
        {
            var columns = GetColumns();
            foreach (var column in columns)
            {
                if (column.StartsWith(prefix))
                {
                    dest[column] = GetValue(source, column);
                }
            }

            foreach (var loc in QuarterData.Location)
            {
                if (loc.RDFBC + loc.Location + loc.Doctor == dest.RString("RDFBC") + dest.RString("Location") + dest.RString("Doctor"))
                {
                    foreach (var column in columns)
                    {
                        if (column.StartsWith(prefix))
                        {
                            dest[$"{Quarter}{column}"] = GetValue(loc, column);
                        }
                    }
                }
            }

            foreach (var loc in YearData.Location)
            {
                if (loc.RDFBC + loc.Location + loc.Doctor == dest.RString("RDFBC") + dest.RString("Location") + dest.RString("Doctor"))
                {
                    var columnsY = GetColumnsYearly();
                    foreach (var column in columnsY)
                    {
                        if (column.StartsWith(prefix))
                        {
                            dest[$"{Ytd}{column}"] = GetValue(loc, column);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies rows from AllDetailDt into DetailDt: every row when grand, rows with the same
        /// RDFBC when fbc, otherwise rows with the same RDFBC and Location. Doctor is not compared,
        /// so all doctors at that location are included.
        /// </summary>
        private void AddData2(bool grand, bool fbc, string rdfbc, string location)
        {
            foreach (DataRow row in AllDetailDt.Rows)
            {
                if (grand)
                {
                    DetailDt.ImportRow(row);
                }
                else if (fbc)
                {
                    if (row.RString("RDFBC") == rdfbc)
                    {
                        DetailDt.ImportRow(row);
                    }
                }
                else if (row.RString("RDFBC") == rdfbc && row.RString("Location") == location)
                {
                    DetailDt.ImportRow(row);
                }
            }
        }

        /// <summary>
        /// Fills one prefix of a detail row. Quarter and YTD entries are matched on RDFBC,
        /// Location, Doctor and Item joined together.
        /// </summary>
        private void AddData2(string prefix, DataRow dest, ProductSalesDetail source)
        {
            var columns = GetColumns();
            foreach (var column in columns)
            {
                if (column.StartsWith(prefix))
                {
                    dest[column] = GetValue(source, column);
                }
            }

            foreach (var detail in QuarterData.Detail)
            {
                if (detail.RDFBC + detail.Location + detail.Doctor + detail.Item == dest.RString("RDFBC") + dest.RString("Location") + dest.RString("Doctor") + dest.RString("Item"))
                {
                    foreach (var column in columns)
                    {
                        if (column.StartsWith(prefix))
                        {
                            dest[$"{Quarter}{column}"] = GetValue(detail, column);
                        }
                    }
                }
            }

            foreach (var detail in YearData.Detail)
            {
                if (detail.RDFBC + detail.Location + detail.Doctor + detail.Item == dest.RString("RDFBC") + dest.RString("Location") + dest.RString("Doctor") + dest.RString("Item"))
                {
                    var columnsY = GetColumnsYearly();
                    foreach (var column in columnsY)
                    {
                        if (column.StartsWith(prefix))
                        {
                            dest[$"{Ytd}{column}"] = GetValue(detail, column);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The grand-totals row needs no matching. Each period family reads its dataset's single
        /// Summary object.
        /// </summary>
        private void AddSummaryData(string prefix, DataRow dest)
        {
            foreach (var column in GetColumns())
            {
                if (column.StartsWith(prefix))
                {
                    dest[column] = GetValue(MonthData.Summary, column);
                }
            }
            foreach (var column in GetColumns())
            {
                if (column.StartsWith(prefix))
                {
                    dest[$"{Quarter}{column}"] = GetValue(QuarterData.Summary, column);
                }
            }

            foreach (var column in GetColumnsYearly())
            {
                if (column.StartsWith(prefix))
                {
                    dest[$"{Ytd}{column}"] = GetValue(YearData.Summary, column);
                }
            }
        }

        /// <summary>
        /// Produces a header from a column key. The prefix picks the family and the suffix picks
        /// the label. Diff and Perc keys match no period ending and fall through to the final
        /// checks. For example, SalesThisPeriod gives MonthName and Year, YtdSalesLastPeriod gives
        /// Year - 1 followed by YTD, QuarterPatientsLastPeriodDiff gives +/- and Location gives an
        /// empty string.
        /// </summary>
        private string GetLabel(string key)
        {
            if (key.StartsWith(Quarter))
            {
                if (key.EndsWith(ThisPeriod))
                {
                    return $"Q{Methods.GetQuarter(Month)} {Year}";
                }
                if (key.EndsWith(LastPeriod))
                {
                    return "Last Quarter";
                }
                if (key.EndsWith(ThisPeriodLastYear))
                {
                    return $"Q{Methods.GetQuarter(Month)} {Year - 1}";
                }
            }
            else if (key.StartsWith(Ytd))
            {
                if (key.EndsWith(ThisPeriod))
                {
                    return $"{Year} YTD";
                }
                if (key.EndsWith(LastPeriod))
                {
                    return $"{Year - 1} YTD";
                }
            }
            else
            {
                if (key.EndsWith(ThisPeriod))
                {
                    return $"{MonthName} {Year}";
                }
                if (key.EndsWith(LastPeriod))
                {
                    return "Last Month";
                }
                if (key.EndsWith(ThisPeriodLastYear))
                {
                    return $"{MonthName} {Year - 1}";
                }
            }

            if (key.EndsWith("Diff"))
            {
                return "+/-";
            }
            if (key.EndsWith("Perc"))
            {
                return "% +/-";
            }
            return "";
        }

        /// <summary>
        /// The Location text of the double-clicked row picks the scope. Grand Totals means every
        /// item, Totals means one RD/FBC, and any other text means that RD/FBC and location.
        /// </summary>
        private void ShowDetails(UltraGridRow dRow)
        {
            string label;
            var grand = false;
            var fbc = false;

            if (dRow.GString("Location") == "Grand Totals")
            {
                label = "Product Sales Detail for All Locations";
                grand = true;
            }
            else if (dRow.GString("Location") == "Totals")
            {
                label = $"Product Sales Detail for RD/FBC {dRow.GString("RDFBC")}";
                fbc = true;
            }
            else
            {
                label = $"Product Sales Detail for {dRow.GString("Location")} - {dRow.GString("Doctor")}";
            }

            // The first time copies only the schema. Later runs reuse the same table, so
            // DetailGrid stays bound to one object.
            if (DetailDt == null)
            {
                DetailDt = AllDetailDt.Clone();
            }
            else
            {
                DetailDt.Rows.Clear();
            }

            AddData2(grand, fbc, dRow.GString("RDFBC"), dRow.GString("Location"));
            // With no matching items the view does not switch, for example when the blank spacer
            // row is double-clicked.
            if (DetailDt.Rows.Count == 0)
            {
                return;
            }

            // If the grid is already bound, DetailDt was refilled in place, so the grid reloads
            // and resizes its columns. The first bind instead raises DetailGrid_InitializeLayout.
            if (DetailGrid.DataSource != null)
            {
                DetailGrid.Rows.Refresh(RefreshRow.ReloadData);
                foreach (var col in DetailGrid.DisplayLayout.Bands[0].Columns)
                {
                    col.PerformAutoResize(PerformAutoSizeType.VisibleRows, AutoResizeColumnWidthOptions.All);
                }
            }
            else
            {
                DetailGrid.DataSource = DetailDt;
            }

            DetailGrid.Text = label;
            DetailGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.True;
            DetailGrid.DisplayLayout.CaptionAppearance.TextHAlign = HAlign.Left;
            // The pickers and Run are hidden while details are shown, and ReturnButton_Click shows
            // them again.
            YearLabel.Visible = YearEditor.Visible = RunButton.Visible = MonthLabel.Visible = MonthEditor.Visible = false;
            ReturnButton.Visible = true;
            SearchEditor.Text = "";
            StatGrid.Visible = false;
            DetailGrid.Visible = true;
            DetailMode = true;
        }

        /// <summary>
        /// Shared by both grids' InitializeLayout. It creates ten collapsible groups, puts the
        /// identity columns into Who, and places each measure column by its name prefix. Item
        /// exists only in the detail table, hence the CheckCol test.
        /// </summary>
        private void PerformGridLayout(UltraGridBand b)
        {
            b.Groups.Add("Who", "");
            b.Groups.Add("SalesMonthly", "Sales Monthly");
            b.Groups.Add("SalesQuarterly", "Sales Quarterly");
            b.Groups.Add("SalesYTD", "Sales YTD");
            b.Groups.Add("PatientsMonthly", "Patients Monthly");
            b.Groups.Add("PatientsQuarterly", "Patients Quarterly");
            b.Groups.Add("PatientsYTD", "Patients YTD");
            b.Groups.Add("AvgAgeMonthly", "Average Age Monthly");
            b.Groups.Add("AvgAgeQuarterly", "Average Age Quarterly");
            b.Groups.Add("AvgAgeYTD", "Average Age YTD");

            foreach (var group in b.Groups)
            {
                group.AllowGroupCollapsing = DefaultableBoolean.True;
                group.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            }

            foreach (var column in new[] { "RDFBC", "Location", "Doctor", "State", "Item" })
            {
                if (b.CheckCol(column))
                {
                    b.Groups["Who"].Columns.Add(b.Columns[column]);
                }
            }

            // Names come from GridDt. The detail table has the same measure names, so the same
            // lookups find its columns. Quarterly and YTD names start with Quarter or Ytd, so the
            // plain prefix checks only catch monthly columns.
            foreach (DataColumn column in GridDt.Columns)
            {
                //monthly
                if (column.ColumnName.StartsWith(Sales))
                {
                    b.Groups["SalesMonthly"].Columns.Add(b.Columns[column.ColumnName]);
                }

                //Quarterly
                if (column.ColumnName.StartsWith("QuarterSales"))
                {
                    b.Groups["SalesQuarterly"].Columns.Add(b.Columns[column.ColumnName]);
                }

                //YTD
                if (column.ColumnName.StartsWith("YtdSales"))
                {
                    b.Groups["SalesYtd"].Columns.Add(b.Columns[column.ColumnName]);
                }

                //PATIENTS
                //monthly
                if (column.ColumnName.StartsWith(Patients))
                {
                    b.Groups["PatientsMonthly"].Columns.Add(b.Columns[column.ColumnName]);
                }

                //Quarterly
                if (column.ColumnName.StartsWith("QuarterPatients"))
                {
                    b.Groups["PatientsQuarterly"].Columns.Add(b.Columns[column.ColumnName]);
                }

                //YTD
                if (column.ColumnName.StartsWith("YtdPatients"))
                {
                    b.Groups["PatientsYTD"].Columns.Add(b.Columns[column.ColumnName]);
                }

                //AvgAge
                //monthly
                if (column.ColumnName.StartsWith(AvgAge))
                {
                    b.Groups["AvgAgeMonthly"].Columns.Add(b.Columns[column.ColumnName]);
                }

                //Quarterly
                if (column.ColumnName.StartsWith("QuarterAvgAge"))
                {
                    b.Groups["AvgAgeQuarterly"].Columns.Add(b.Columns[column.ColumnName]);
                }

                //YTD
                if (column.ColumnName.StartsWith("YtdAvgAge"))
                {
                    b.Groups["AvgAgeYTD"].Columns.Add(b.Columns[column.ColumnName]);
                }
            }

            b.Columns["RDFBC"].SetColHeader("RD/FBC");
            // Every cell is read-only. Sales Perc and other Perc keys get a percent format, other
            // Sales keys currency, and the rest integer, each with a GetLabel header.
            foreach (var column in b.Columns)
            {
                column.CellActivation = Activation.Disabled;
                if (column.Key.Contains(Sales))
                {
                    if (column.Key.EndsWith("Perc"))
                    {
                        column.FormatPercColumn(GetLabel(column.Key));
                    }
                    else
                    {
                        column.FormatCurrencyColumn(GetLabel(column.Key));
                    }
                }
                else
                {
                    if (column.Key.EndsWith("Perc"))
                    {
                        column.FormatPercColumn(GetLabel(column.Key));
                    }
                    else
                    {
                        column.FormatIntColumn(GetLabel(column.Key));
                    }
                }
            }

            foreach (var column in b.Columns)
            {
                column.PerformAutoResize(PerformAutoSizeType.VisibleRows, AutoResizeColumnWidthOptions.All);
            }

            // Replaces the designer's multi-column sorting on header click with column selection.
            b.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
        }

        /// <summary>
        /// If Helpers.LocationSearch reports a change, the report reruns at once and the wait
        /// cursor stays until the worker completes. Otherwise the cursor is restored here.
        /// </summary>
        private void LocationEditor_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            if (Helpers.LocationSearch(LocationEditor, ToolTipManager, LocData, SelectedConsultants, SelectedDatabases, true))
            {
                RunReport();
            }
            else
            {
                this.ShowDefaultCursor();
            }
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on until Bgw_RunWorkerCompleted restores it.
            this.ShowWaitCursor();
            RunReport();
        }

        /// <summary>
        /// Restores the StatGrid view. DetailDt and DetailGrid keep their last contents until the
        /// next double-click.
        /// </summary>
        private void ReturnButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            YearLabel.Visible = YearEditor.Visible = RunButton.Visible = MonthLabel.Visible = MonthEditor.Visible = true;
            ReturnButton.Visible = false;
            SearchEditor.Text = "";
            StatGrid.Visible = true;
            DetailGrid.Visible = false;
            DetailMode = false;
            this.ShowDefaultCursor();
        }

        private void XlsButton_Click(object sender, EventArgs e)
        {
            // An empty path returns without exporting. Otherwise the chosen folder is stored as
            // the next default save location.
            var path = Methods.GetFilePath("Save Product Sales Spreadsheet", TheUser.GetLastStatSaveLocation(), "Product Sales.xlsx", Constants.ExcelFileFilter);
            if (path.Length == 0)
            {
                return;
            }
            this.ShowWaitCursor();
            TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(path));
            // The user is asked about opening only after a successful export. Process.Start opens
            // the file with its associated application.
            if (Export(path) && Methods.GetYesNo(Properties.Resources.QuestionOpenFile, "Product Sales Export", false))
            {
                System.Diagnostics.Process.Start(path);
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Filters the visible grid to rows containing the typed text.
        /// </summary>
        private void SearchEditor_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            if (DetailMode)
            {
                DetailGrid.FilterGrid(e.Value, FilterComparisionOperator.Contains, false);
            }
            else
            {
                StatGrid.FilterGrid(e.Value, FilterComparisionOperator.Contains, false);
            }
        }

        /// <summary>
        /// Runs on a pool thread. An exception thrown here reaches Bgw_RunWorkerCompleted as
        /// e.Error.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// DisplayReport runs only when GetData completed without an error, so all three datasets
        /// are set.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the previous grid contents stay as they were, and only the tool panel and
            // cursor are restored.
            if (e.Error != null)
            {
                Methods.DisplayEx(e.Error, "ProductSalesReportView.GetData");
                ToolPanel.Enabled = true;
                this.ShowDefaultCursor();
                return;
            }
            DisplayReport();
            this.ShowDefaultCursor();
        }

        private void StatGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var b = e.Layout.Bands[0];
            PerformGridLayout(b);
        }

        /// <summary>
        /// Bolds the grand-totals and RD/FBC totals rows, which are recognised by their Location
        /// text.
        /// </summary>
        private void StatGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var row = e.Row;
            if (row.GString("Location") == "Totals" || row.GString("Location") == "Grand Totals")
            {
                row.CellAppearance.FontData.Bold = DefaultableBoolean.True;
            }
        }

        /// <summary>
        /// Any row can be double-clicked. ShowDetails decides whether there is anything to show.
        /// </summary>
        private void StatGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            ShowDetails(e.Row);
            this.ShowDefaultCursor();
        }

        private void DetailGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var b = e.Layout.Bands[0];
            PerformGridLayout(b);
        }

        /// <summary>
        /// Disposing the container also releases the exporter and the flow layout manager created
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: ToolPanel is docked at the top with a flow layout holding the pickers
        /// and buttons, and GridPanel fills the rest with both grids stacked and DetailGrid hidden.
        /// SearchEditor, XlsButton and ReturnButton start hidden, and all event handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.LocLabel = new Infragistics.Win.Misc.UltraLabel();
            this.LocationEditor = new NorroTra.Modules.Common.SearchBox();
            this.MonthLabel = new Infragistics.Win.Misc.UltraLabel();
            this.MonthEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.YearLabel = new Infragistics.Win.Misc.UltraLabel();
            this.YearEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.SearchEditor = new NorroTra.Modules.Common.SearchBox();
            this.ReturnButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.DetailGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.StatGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.GridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ToolPanelLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this.XlsButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEditor)).BeginInit();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelLayoutManager)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // LocLabel
            // 
            appearance1.TextHAlignAsString = "Right";
            this.LocLabel.Appearance = appearance1;
            this.LocLabel.AutoSize = true;
            this.LocLabel.Location = new System.Drawing.Point(5, 10);
            this.LocLabel.Name = "LocLabel";
            this.LocLabel.Size = new System.Drawing.Size(72, 19);
            this.LocLabel.TabIndex = 38;
            this.LocLabel.Text = "Locations";
            // 
            // LocationEditor
            // 
            appearance2.BackColorDisabled = System.Drawing.Color.White;
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            this.LocationEditor.Appearance = appearance2;
            this.LocationEditor.Location = new System.Drawing.Point(82, 6);
            this.LocationEditor.Name = "LocationEditor";
            this.LocationEditor.ReadOnly = true;
            this.LocationEditor.Size = new System.Drawing.Size(237, 26);
            this.LocationEditor.TabIndex = 39;
            this.LocationEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.LocationEditor_OnSearch);
            // 
            // MonthLabel
            // 
            this.MonthLabel.AutoSize = true;
            this.MonthLabel.Location = new System.Drawing.Point(324, 10);
            this.MonthLabel.Name = "MonthLabel";
            this.MonthLabel.Size = new System.Drawing.Size(48, 19);
            this.MonthLabel.TabIndex = 32;
            this.MonthLabel.Text = "Month";
            // 
            // MonthEditor
            // 
            this.MonthEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.MonthEditor.Location = new System.Drawing.Point(377, 6);
            this.MonthEditor.Name = "MonthEditor";
            this.MonthEditor.Size = new System.Drawing.Size(148, 27);
            this.MonthEditor.TabIndex = 33;
            // 
            // YearLabel
            // 
            this.YearLabel.AutoSize = true;
            this.YearLabel.Location = new System.Drawing.Point(530, 10);
            this.YearLabel.Name = "YearLabel";
            this.YearLabel.Size = new System.Drawing.Size(38, 19);
            this.YearLabel.TabIndex = 34;
            this.YearLabel.Text = "Year";
            // 
            // YearEditor
            // 
            this.YearEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.YearEditor.Location = new System.Drawing.Point(573, 6);
            this.YearEditor.Margin = new System.Windows.Forms.Padding(4);
            this.YearEditor.Name = "YearEditor";
            this.YearEditor.Size = new System.Drawing.Size(94, 27);
            this.YearEditor.TabIndex = 35;
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(672, 5);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(75, 29);
            this.RunButton.TabIndex = 31;
            this.RunButton.Text = "Run";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // SearchEditor
            // 
            this.SearchEditor.Location = new System.Drawing.Point(5, 40);
            this.SearchEditor.Name = "SearchEditor";
            this.SearchEditor.Size = new System.Drawing.Size(145, 26);
            this.SearchEditor.TabIndex = 36;
            this.SearchEditor.Visible = false;
            this.SearchEditor.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchEditor_OnSearchTextChanged);
            // 
            // ReturnButton
            // 
            this.ReturnButton.Location = new System.Drawing.Point(186, 39);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(67, 29);
            this.ReturnButton.TabIndex = 37;
            this.ReturnButton.Text = "Return";
            this.ReturnButton.Visible = false;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.DetailGrid);
            this.GridPanel.Controls.Add(this.StatGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 71);
            this.GridPanel.Margin = new System.Windows.Forms.Padding(4);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(867, 452);
            this.GridPanel.TabIndex = 1;
            // 
            // DetailGrid
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DetailGrid.DisplayLayout.Appearance = appearance3;
            this.DetailGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DetailGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.DetailGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DetailGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.DetailGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DetailGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DetailGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.DetailGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DetailGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DetailGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DetailGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.DetailGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DetailGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.DetailGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DetailGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.DetailGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DetailGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.DetailGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.DetailGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.DetailGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.DetailGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.DetailGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.DetailGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DetailGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.DetailGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DetailGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DetailGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGrid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailGrid.Location = new System.Drawing.Point(0, 0);
            this.DetailGrid.Margin = new System.Windows.Forms.Padding(4);
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.Size = new System.Drawing.Size(867, 452);
            this.DetailGrid.TabIndex = 1;
            this.DetailGrid.Visible = false;
            this.DetailGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DetailGrid_InitializeLayout);
            // 
            // StatGrid
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.StatGrid.DisplayLayout.Appearance = appearance15;
            this.StatGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.StatGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.StatGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.StatGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.StatGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.StatGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.StatGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.StatGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.StatGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StatGrid.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.StatGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.StatGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.StatGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.StatGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.StatGrid.DisplayLayout.Override.CellAppearance = appearance22;
            this.StatGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.StatGrid.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.StatGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.StatGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.StatGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.StatGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.StatGrid.DisplayLayout.Override.RowAppearance = appearance25;
            this.StatGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.StatGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.StatGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.StatGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.StatGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.StatGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatGrid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatGrid.Location = new System.Drawing.Point(0, 0);
            this.StatGrid.Margin = new System.Windows.Forms.Padding(4);
            this.StatGrid.Name = "StatGrid";
            this.StatGrid.Size = new System.Drawing.Size(867, 452);
            this.StatGrid.TabIndex = 0;
            this.StatGrid.Text = "ultraGrid1";
            this.StatGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.StatGrid_InitializeLayout);
            this.StatGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.StatGrid_InitializeRow);
            this.StatGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.StatGrid_DoubleClickRow);
            // 
            // Bgw
            // 
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // ToolPanelLayoutManager
            // 
            this.ToolPanelLayoutManager.ContainerControl = this.ToolPanel.ClientArea;
            this.ToolPanelLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ToolPanelLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this.LocLabel);
            this.ToolPanel.ClientArea.Controls.Add(this.LocationEditor);
            this.ToolPanel.ClientArea.Controls.Add(this.MonthLabel);
            this.ToolPanel.ClientArea.Controls.Add(this.MonthEditor);
            this.ToolPanel.ClientArea.Controls.Add(this.YearLabel);
            this.ToolPanel.ClientArea.Controls.Add(this.YearEditor);
            this.ToolPanel.ClientArea.Controls.Add(this.RunButton);
            this.ToolPanel.ClientArea.Controls.Add(this.SearchEditor);
            this.ToolPanel.ClientArea.Controls.Add(this.XlsButton);
            this.ToolPanel.ClientArea.Controls.Add(this.ReturnButton);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(867, 71);
            this.ToolPanel.TabIndex = 2;
            // 
            // XlsButton
            // 
            appearance27.Image = global::NorroTra.Properties.Resources.file_excel;
            this.XlsButton.Appearance = appearance27;
            this.XlsButton.AutoSize = true;
            this.XlsButton.Location = new System.Drawing.Point(155, 40);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.Size = new System.Drawing.Size(26, 26);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 40;
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new System.EventHandler(this.XlsButton_Click);
            // 
            // ProductSalesReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ProductSalesReportView";
            this.Size = new System.Drawing.Size(867, 523);
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEditor)).EndInit();
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelLayoutManager)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ClientArea.PerformLayout();
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
