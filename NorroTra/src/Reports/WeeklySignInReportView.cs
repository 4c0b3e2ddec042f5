/*
 * A WinForms user control that loads weekly statistics for the current user's alliance over a
 * chosen date range, shows one totals row per consultant in a grid grouped by week, and exports
 * that grid to an Excel workbook with formulas. Run fetches Stats, builds a two-table DataSet
 * whose columns repeat a 17-column block per week, fills each consultant row with metrics and
 * their change from the previous ordinal, then binds the grid. Binding raises
 * StatGrid_InitializeLayout, which reads the same Stats to group the columns under week captions,
 * so Stats must be set before binding. The Excel button picks a path, calls Export on the bound
 * grid, remembers the folder and offers to open the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Reports
{
    using Common;

    /// <summary>
    /// Report control; call Initialize after construction to set the date range before the user
    /// presses Run Query.
    /// </summary>
    public class WeeklySignInReportView : UserControl
    {
        #region Designer Fields
        private IContainer components;
        private UltraGrid StatGrid;
        private FlowLayoutPanel ToolPanel;
        private UltraButton RunButton;
        private SearchBox SearchEditor;
        private UltraButton XlsButton;
        private Panel GridPanel;
        private BackgroundWorker Bgw;
        /// <summary>
        /// Used by Export to copy the grid's current rows and layout into a worksheet.
        /// </summary>
        private UltraGridExcelExporter GridExcelExporter;
        /// <summary>
        /// Supplies DateFrom and DateTo for the query and for the export title and file name.
        /// </summary>
        private ReportDateRange DateRangeEditor;
        #endregion

        #region Initialization
        /// <summary>
        /// Builds the designer controls first, because ShowSearchButton acts on the SearchEditor
        /// instance that InitializeComponent creates.
        /// </summary>
        public WeeklySignInReportView()
        {
            InitializeComponent();
            SearchEditor.ShowSearchButton();
        }

        /// <summary>
        /// Fills a local month table, then sets the date editor's starting range.
        /// </summary>
        public void Initialize()
        {
            var table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Description");
            for (var i = 1; i <= 12; i++)
            {
                table.Rows.Add(new object[] { i, Constants.GetMonthName(i, false) });
            }
            // The second argument joins the "between" operator and the integer value of
            // DateRangeValue.Today with a colon.
            DateRangeEditor.Initialize("", string.Format(
              "{0}:{1}", "between"
              , (int)DateRangeValue.Today)); // "between:today"
        }
        #endregion

        #region Properties
        /// <summary>
        /// Both TheUser and AllianceID are read from Constants.TheUser on every access, so they
        /// track whatever user is current at that moment.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }

        private int AllianceID
        {
            get { return Constants.TheUser.AllianceID; }
        }

        /// <summary>
        /// Result of the last successful query; Run, the GetLast helpers and
        /// StatGrid_InitializeLayout all read it.
        /// </summary>
        private WeeklyStatSetResult Stats { get; set; }

        /// <summary>
        /// Nullable; whatever the date editor holds is passed through to the query and to the
        /// export.
        /// </summary>
        DateTime? DateFrom { get { return DateRangeEditor.DateFrom; } }
        DateTime? DateTo { get { return DateRangeEditor.DateTo; } }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the stats, builds the Consultant and Location tables, fills consultant rows and
        /// binds the grid.
        /// </summary>
        private void Run()
        {
            // get stats
            try
            {
                // The business object is disposed as soon as the query returns, even if it throws.
                using (var bp = new DesktopStatBp(TheUser.ConnectionString))
                {
                    Stats = bp.GetWeeklyStatSet(AllianceID, 0, "", DateFrom, DateTo);
                }
            }
            catch (Exception ex)
            {
                // On a failed query Stats keeps its previous value and the grid is left as it was.
                HasError("GetWeeklySiStat", ex.Message);
                return;
            }

            //dynamically make columns
            DataSet sData = new DataSet();
            // Both tables get identical columns through AddCol, so the relation and the child band
            // share the same schema.
            DataTable dtConsultant = sData.Tables.Add("Consultant");
            DataTable dtLocation = sData.Tables.Add("Location");
            // The four text columns come first; Export freezes exactly these four and
            // StatGrid_InitializeLayout puts them in group "0".
            AddCol("Consultant", typeof(string), dtConsultant, dtLocation);
            AddCol("Location", typeof(string), dtConsultant, dtLocation);
            AddCol("Owner", typeof(string), dtConsultant, dtLocation);
            AddCol("State", typeof(string), dtConsultant, dtLocation);
            DataRow drTotal;
            int i = 1;
            // Each week adds 17 columns: eight value and diff pairs plus LEADS. With 3 weeks the
            // tables have 4 + 51 = 55 columns.
            for (; i <= Stats.Summary.Count; i++)
            {
                AddCol(string.Format("SI{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("SIdiff{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("NE{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("NEdiff{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("FA{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("FAdiff{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("REQ{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("REQdiff{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("NPREQ{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("NPREQdiff{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("NPSCHED{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("NPSCHEDdiff{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("EXREQ{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("EXREQdiff{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("EXSCHED{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("EXSCHEDdiff{0}", i), typeof(int), dtConsultant, dtLocation);
                AddCol(string.Format("LEADS{0}", i), typeof(int), dtConsultant, dtLocation);
            }

            //add data
            //by consultant
            foreach (var grp in Stats.ConsultantSummary.GroupBy(x => x.Consultant).OrderBy(x => x.Key))
            {
                // One row per consultant, with "Totals" in Location and empty Owner and State;
                // Export relies on these values to spot totals rows.
                drTotal = dtConsultant.Rows.Add(new object[] { grp.Key, "Totals", "", "" });
                //by week
                i = 0; //summary         
                // Weeks are numbered from the highest Ordinal down, so suffix 1 is the latest
                // week; StatGrid_InitializeLayout numbers groups in the same order.
                foreach (var sum in Stats.Summary.OrderByDescending(x => x.Ordinal))
                {
                    i = i + 1;
                    // Weeks with no entry for this consultant leave those cells DBNull; if several
                    // entries match, the last one written wins.
                    foreach (var data in Stats.ConsultantSummary.Where(x => x.Consultant == grp.Key && x.Ordinal == sum.Ordinal))
                    {
                        drTotal[string.Format("SI{0}", i)] = data.SI;
                        // Each diff subtracts the same metric at Ordinal - 1. With SI 12 at
                        // ordinal 5 and SI 9 at ordinal 4, SIdiff is 3; with no ordinal 4 entry it
                        // is 12.
                        drTotal[string.Format("SIdiff{0}", i)] = data.SI - GetLastSI(data.Consultant, data.Ordinal);
                        drTotal[string.Format("NE{0}", i)] = data.NE;
                        drTotal[string.Format("NEdiff{0}", i)] = data.NE - GetLastNE(data.Consultant, data.Ordinal);
                        drTotal[string.Format("FA{0}", i)] = data.FA;
                        drTotal[string.Format("FAdiff{0}", i)] = data.FA - GetLastFA(data.Consultant, data.Ordinal);
                        drTotal[string.Format("REQ{0}", i)] = data.Requests;
                        drTotal[string.Format("REQdiff{0}", i)] = data.Requests - GetLastREQ(data.Consultant, data.Ordinal);
                        drTotal[string.Format("NPREQ{0}", i)] = data.NpRequests;
                        drTotal[string.Format("NPREQdiff{0}", i)] = data.NpRequests - GetLastNPREQ(data.Consultant, data.Ordinal);
                        drTotal[string.Format("NPSCHED{0}", i)] = data.NpSched;
                        drTotal[string.Format("NPSCHEDdiff{0}", i)] = data.NpSched - GetLastNPSCHED(data.Consultant, data.Ordinal);
                        drTotal[string.Format("EXREQ{0}", i)] = data.ExRequests;
                        drTotal[string.Format("EXREQdiff{0}", i)] = data.ExRequests - GetLastEXREQ(data.Consultant, data.Ordinal);
                        drTotal[string.Format("EXSCHED{0}", i)] = data.ExSched;
                        drTotal[string.Format("EXSCHEDdiff{0}", i)] = data.ExSched - GetLastEXSCHED(data.Consultant, data.Ordinal);
                        drTotal[string.Format("Leads{0}", i)] = data.Leads;
                    }
                }
            }
            try // needed or error thrown after settting binding
            {
                // Links each consultant row to Location rows with the same Consultant value,
                // giving the grid a child band.
                sData.Relations.Add("ConsultantLocation",
                    sData.Tables["Consultant"].Columns["Consultant"],
                    sData.Tables["Location"].Columns["Consultant"]);

                // SetDataBinding raises StatGrid_InitializeLayout, which reads Stats set earlier
                // in this method.
                StatGrid.SetDataBinding(sData, "Consultant");
                // Search and export are shown only when the query returned at least one
                // consultant.
                SearchEditor.Visible = XlsButton.Visible = StatGrid.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                HasError("Run.LoadData", ex.Message);
            }
        }

        /// <summary>
        /// Adds the same column name and type to both tables, keeping their schemas in step.
        /// </summary>
        private void AddCol(string name, Type type, DataTable dt0, DataTable dt1)
        {
            dt0.Columns.Add(name, type);
            dt1.Columns.Add(name, type);
        }

        /// <summary>
        /// Returns the first entry for this consultant at Ordinal Week - 1, or 0 when none exists.
        /// The seven helpers below differ only in the field they return.
        /// </summary>
        private int GetLastSI(string Consultant, int Week)
        {
            var rows = Stats.ConsultantSummary.Where(x => x.Consultant == Consultant && x.Ordinal == Week - 1);
            if (rows.Any()) return rows.First().SI;
            else return 0;
        }
        private int GetLastNE(string Consultant, int Week)
        {
            var rows = Stats.ConsultantSummary.Where(x => x.Consultant == Consultant && x.Ordinal == Week - 1);
            if (rows.Any()) return rows.First().NE;
            else return 0;
        }
        private int GetLastFA(string Consultant, int Week)
        {
            var rows = Stats.ConsultantSummary.Where(x => x.Consultant == Consultant && x.Ordinal == Week - 1);
            if (rows.Any()) return rows.First().FA;
            else return 0;
        }
        private int GetLastREQ(string Consultant, int Week)
        {
            var rows = Stats.ConsultantSummary.Where(x => x.Consultant == Consultant && x.Ordinal == Week - 1);
            if (rows.Any()) return rows.First().Requests;
            else return 0;
        }
        private int GetLastNPREQ(string Consultant, int Week)
        {
            var rows = Stats.ConsultantSummary.Where(x => x.Consultant == Consultant && x.Ordinal == Week - 1);
            if (rows.Any()) return rows.First().NpRequests;
            else return 0;
        }
        private int GetLastNPSCHED(string Consultant, int Week)
        {
            var rows = Stats.ConsultantSummary.Where(x => x.Consultant == Consultant && x.Ordinal == Week - 1);
            if (rows.Any()) return rows.First().NpSched;
            else return 0;
        }
        private int GetLastEXREQ(string Consultant, int Week)
        {
            var rows = Stats.ConsultantSummary.Where(x => x.Consultant == Consultant && x.Ordinal == Week - 1);
            if (rows.Any()) return rows.First().ExRequests;
            else return 0;
        }
        private int GetLastEXSCHED(string Consultant, int Week)
        {
            var rows = Stats.ConsultantSummary.Where(x => x.Consultant == Consultant && x.Ordinal == Week - 1);
            if (rows.Any()) return rows.First().ExSched;
            else return 0;
        }

             
        /// <summary>
        /// Writes the bound grid to an xlsx file at filePath, adds a title, Excel formulas,
        /// outlining and frozen panes, and returns the file's full path.
        /// </summary>
        private string Export(string filePath, bool hide_rows = true)
        {
            // should take in data and save to filepath location - no dialog
            string datestr = string.Format("{0} to {1}", DateFrom.NiceDate(), DateTo.NiceDate());

            FileInfo fi = new FileInfo(filePath);
            // Create workbook for xlsx file
            Workbook workbook = new Workbook(WorkbookFormat.Excel2007);

            // The exporter copies whatever rows and columns the grid currently holds, including
            // any search filter effects on layout.
            Worksheet sheet = workbook.Worksheets.Add("Sign In Stats");
            GridExcelExporter.Export(StatGrid, sheet);
            // The two inserted rows push the exported data down; the loops below start at row
            // index 3 and the first three rows are frozen.
            sheet.Rows.Insert(0, 2); // add two rows to top
            sheet.Rows[0].Cells[0].Value = datestr;
            sheet.Rows[0].Cells[0].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;

            // FORMAT number columns
            //  W SI NE FA + - REQ+ - REQ* + - NPREQ+ - NPSCHED+ - EXREQ+ -EXSCHED+ -
            int[] currency = { 4,5,6,7,8,9 };
            // Zero-based indexes 4 to 9 are columns E to J, the first week's SI to FAdiff block.
            foreach (var col in currency) { sheet.Columns[col].CellFormat.FormatString = Constants.XlintFormat; }

            // collapse and hide location rows
            for (int r = 3; r <= sheet.Rows.Count() - 1; r++)
            {
                // Rows with both Location and Owner filled go to outline level 1; consultant rows,
                // whose Owner is empty, stay at level 0.
                if (sheet.Rows[r].Cells[1].Value.ToString().Length > 0 
                  && sheet.Rows[r].Cells[2].Value.ToString().Length > 0)
                {
                    sheet.Rows[r].OutlineLevel = 1; // collapse rows, across from Consultant
                    // Export is called with the default, so those rows are hidden as well as
                    // outlined.
                    if (hide_rows) { sheet.Rows[r].Hidden = true; }
                }
            }
            // track totals row index
            List<int> gttrows = new List<int>();
            // Zero means no totals row has been seen yet; after that it holds the index of the
            // totals row whose sum is still open.
            int ttrow = 0;
            for (int r = 3; r <= sheet.Rows.Count() - 1; r++)
            {
                if (sheet.Rows[r].Cells[1].Value.ToString().Length > 0) // add diff formulas
                { // chr69=E SI, chr70=F SI+/-, chr71=G NE, chr72=H NE+/-; the week before starts 17 columns on: chr86=V SI, chr88=X NE
                    // Rows are zero-based here but formulas use one-based Excel rows, so r + 1 is
                    // added. For r = 5 this gives "=E6-V6".
                    sheet.Rows[r].Cells[5].ApplyFormula("=E" + (r + 1).ToString() + "-V" + (r + 1).ToString());
                    sheet.Rows[r].Cells[7].ApplyFormula("=G" + (r + 1).ToString() + "-X" + (r + 1).ToString());
                }
                // ADD total row formulas 
                if (new[] { "Totals", "" }.Contains(sheet.Rows[r].Cells[1].Value.ToString()))
                {
                    // Only "Totals" rows are kept for the grand total; a row with empty Location
                    // can close a range without being added.
                    if (sheet.Rows[r].Cells[1].Value.ToString().Length > 0) gttrows.Add(r); // add grand total row
                    if (ttrow == 0) ttrow = r; // marks first row of totals group
                    else // not first row of the set, sum from ttrow to r
                    {
                        // Adjacent totals rows have nothing between them, so no SUM is written.
                        if (r > ttrow + 1) // only when rows lie between the two totals rows
                        {
                            // Excel rows are one-based, so ttrow + 2 is the first row after the
                            // totals row and r is the row just before row r. For ttrow = 3 and r =
                            // 7 this gives "=SUM(E5:E7)".
                            sheet.Rows[ttrow].Cells[4].ApplyFormula("=SUM(E" + (ttrow + 2) + ":E" + (r) + ")");
                            sheet.Rows[ttrow].Cells[5].ApplyFormula("=SUM(F" + (ttrow + 2) + ":F" + (r) + ")");
                            sheet.Rows[ttrow].Cells[7].ApplyFormula("=SUM(H" + (ttrow + 2) + ":H" + (r) + ")");
                            sheet.Rows[ttrow].Cells[8].ApplyFormula("=SUM(I" + (ttrow + 2) + ":I" + (r) + ")");
                        }

                        if (sheet.Rows[r].Cells[1].Value.ToString().Length > 0) ttrow = r; // mark next consultant row
                    }
                }
                else if (sheet.Rows[r].Cells[1].Value.ToString() == "Grand Totals")
                {
                    // Builds a plus-separated list of the totals rows' one-based E cells; for
                    // gttrows {3, 7} it becomes "E4+E8".
                    string ttList = ""; 
                    foreach (int row in gttrows)
                    {
                        ttList = ttList + (ttList.Length > 0 ? "+" : "") + "E" + (row+1).ToString();
                    }
                    sheet.Rows[r].Cells[4].ApplyFormula("=" + ttList);
                    sheet.Rows[r].Cells[5].ApplyFormula("=" + ttList.Replace("E","F")); // would have been better to just find and replace colletter+xxx
                    sheet.Rows[r].Cells[7].ApplyFormula("=" + ttList.Replace("E","H")); // but it works  *wink*
                    sheet.Rows[r].Cells[8].ApplyFormula("=" + ttList.Replace("E","I"));
                }
            }

            // Keeps the title, blank and header rows and the four text columns in view while
            // scrolling.
            sheet.DisplayOptions.PanesAreFrozen = true;
            sheet.DisplayOptions.FrozenPaneSettings.FrozenRows = 3;
            sheet.DisplayOptions.FrozenPaneSettings.FrozenColumns = 4;

            // Widens columns E to J by a fifth; the cast drops the fraction, so a width of 1003
            // becomes 1203.
            for (int c = 4; c <= 9; c++) {
                sheet.Columns[c].Width = sheet.Columns[c].Width + (int)(sheet.Columns[c].Width * 0.2); // 0.1 was too small, 0.2 seems good
            }         

            // Save the workbook
            workbook.Save(fi.FullName); 
            // Returns the full path so the caller can remember its folder and open it.
            return fi.FullName;
        }

        #endregion

        #region Event Handling
        /// <summary>
        /// Prefixes the location with the class name before handing the message to the shared
        /// display routine.
        /// </summary>
        private void HasError(string errWhere, string errMsg)
        {
            Methods.DisplayEx("WeeklySignInReportView." + errWhere, errMsg, false);
        }

        /// <summary>
        /// The wait cursor covers the whole synchronous query and bind on the UI thread.
        /// </summary>
        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Run();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Asks for a save path, exports, then remembers the folder and offers to open the file.
        /// </summary>
        private void XlsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The suggested file name embeds DateFrom and DateTo, so both must have values here.
            string filePath = Methods.GetFilePath("Save Weekly Sign-In Spreadsheet", TheUser.GetLastStatSaveLocation(),
              "Weekly Sign In Report " + DateFrom.Value.FileDate() + " to " + DateTo.Value.FileDate() + ".xlsx", Constants.ExcelFileFilter);
            if (filePath.Length > 0)
            {
                try
                {
                    filePath = Export(filePath);
                }
                catch (IOException ex)
                {
                    HasError("Export", ex.Message);
                    // Clearing the path skips the save-location update and the open prompt after a
                    // failed write.
                    filePath = "";
                }
                if (filePath.Length > 0)
                {
                    TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(filePath));
                    if (Methods.GetYesNo(Properties.Resources.QuestionOpenFile, "Open File", false))
                    {
                        // Opens the saved workbook with whatever program the system associates
                        // with xlsx files.
                        System.Diagnostics.Process.Start(filePath);
                    }
                }
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Filters grid rows whose cells contain the search text.
        /// </summary>
        private void SearchEditor_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(StatGrid, SearchEditor.Text, FilterComparisionOperator.Contains, false);
        }

        /// <summary>
        /// Groups band 0's columns under a blank group for the text columns and one captioned group
        /// per week.
        /// </summary>
        private void StatGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.Groups.Clear();
            band.Groups.Add("0");
            band.Groups[0].Header.Caption = "";
            band.Groups[0].Columns.Add(band.Columns["Consultant"]);
            band.Groups[0].Columns.Add(band.Columns["Location"]);
            band.Groups[0].Columns.Add(band.Columns["Owner"]);
            band.Groups[0].Columns.Add(band.Columns["State"]);
            int i = 0;
            // Uses the same descending-ordinal order as Run, so group i collects the columns Run
            // suffixed with i.
            foreach (var summary in Stats.Summary.OrderByDescending(x => x.Ordinal))
            {
                band.Groups.Add((++i).ToString());
                band.Groups[i.ToString()].Header.Caption = summary.Week;
                // Columns are picked by the key ending with the week number and captioned "+/-"
                // for diffs or the metric name with the number removed, e.g. "NE2" shows as "NE".
                foreach (var col in band.Columns.Where(x => x.Key.EndsWith(i.ToString())))
                {
                    band.Groups[i.ToString()].Columns.Add(col);
                    col.Header.Caption = col.Key.Contains("diff") ? "+/-" : col.Key.Replace(i.ToString(), "");
                }
            }          
            // Sizes columns to fit headers, cells and summary rows, measuring only the rows
            // currently visible.
            e.Layout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows,
                AutoResizeColumnWidthOptions.IncludeHeader | AutoResizeColumnWidthOptions.IncludeCells | AutoResizeColumnWidthOptions.IncludeSummaryRows);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes designer-owned components such as the Excel exporter before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: builds the toolbar, grid and date editor, styles the grid, and wires Run
        /// Query, the Excel button and the grid's InitializeLayout; search and Excel controls start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var layoutAppearance = new Infragistics.Win.Appearance();
            var groupByBoxAppearance = new Infragistics.Win.Appearance();
            var bandLabelAppearance = new Infragistics.Win.Appearance();
            var promptAppearance = new Infragistics.Win.Appearance();
            var activeCellAppearance = new Infragistics.Win.Appearance();
            var activeRowAppearance = new Infragistics.Win.Appearance();
            var cardAreaAppearance = new Infragistics.Win.Appearance();
            var cellAppearance = new Infragistics.Win.Appearance();
            var groupByRowAppearance = new Infragistics.Win.Appearance();
            var headerAppearance = new Infragistics.Win.Appearance();
            var rowAppearance = new Infragistics.Win.Appearance();
            var addRowAppearance = new Infragistics.Win.Appearance();
            var xlsButtonAppearance = new Infragistics.Win.Appearance();
            this.StatGrid = new UltraGrid();
            this.ToolPanel = new FlowLayoutPanel();
            this.RunButton = new UltraButton();
            this.XlsButton = new UltraButton();
            this.GridPanel = new Panel();
            this.Bgw = new BackgroundWorker();
            this.GridExcelExporter = new UltraGridExcelExporter(this.components);
            this.SearchEditor = new SearchBox();
            this.DateRangeEditor = new ReportDateRange();
            ((ISupportInitialize)(this.StatGrid)).BeginInit();
            this.ToolPanel.SuspendLayout();
            this.GridPanel.SuspendLayout();
            ((ISupportInitialize)(this.SearchEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // StatGrid
            // 
            layoutAppearance.BackColor = SystemColors.Window;
            layoutAppearance.BorderColor = SystemColors.InactiveCaption;
            this.StatGrid.DisplayLayout.Appearance = layoutAppearance;
            this.StatGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.StatGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = GradientStyle.Vertical;
            groupByBoxAppearance.BorderColor = SystemColors.Window;
            this.StatGrid.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = SystemColors.GrayText;
            this.StatGrid.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            this.StatGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.StatGrid.DisplayLayout.GroupByBox.Hidden = true;
            promptAppearance.BackColor = SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = SystemColors.Control;
            promptAppearance.BackGradientStyle = GradientStyle.Horizontal;
            promptAppearance.ForeColor = SystemColors.GrayText;
            this.StatGrid.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            this.StatGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.StatGrid.DisplayLayout.MaxRowScrollRegions = 1;
            activeCellAppearance.BackColor = SystemColors.Window;
            activeCellAppearance.ForeColor = SystemColors.ControlText;
            this.StatGrid.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
            activeRowAppearance.BackColor = SystemColors.Highlight;
            activeRowAppearance.ForeColor = SystemColors.HighlightText;
            this.StatGrid.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
            this.StatGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.StatGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            cardAreaAppearance.BackColor = SystemColors.Window;
            this.StatGrid.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            cellAppearance.BorderColor = Color.Silver;
            cellAppearance.TextTrimming = TextTrimming.EllipsisCharacter;
            this.StatGrid.DisplayLayout.Override.CellAppearance = cellAppearance;
            this.StatGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.StatGrid.DisplayLayout.Override.CellPadding = 0;
            groupByRowAppearance.BackColor = SystemColors.Control;
            groupByRowAppearance.BackColor2 = SystemColors.ControlDark;
            groupByRowAppearance.BackGradientAlignment = GradientAlignment.Element;
            groupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
            groupByRowAppearance.BorderColor = SystemColors.Window;
            this.StatGrid.DisplayLayout.Override.GroupByRowAppearance = groupByRowAppearance;
            headerAppearance.TextHAlignAsString = "Left";
            this.StatGrid.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.StatGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.StatGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            rowAppearance.BackColor = SystemColors.Window;
            rowAppearance.BorderColor = Color.Silver;
            this.StatGrid.DisplayLayout.Override.RowAppearance = rowAppearance;
            this.StatGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            addRowAppearance.BackColor = SystemColors.ControlLight;
            this.StatGrid.DisplayLayout.Override.TemplateAddRowAppearance = addRowAppearance;
            this.StatGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.StatGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.StatGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.StatGrid.Dock = DockStyle.Fill;
            this.StatGrid.Location = new Point(0, 0);
            this.StatGrid.Margin = new Padding(4);
            this.StatGrid.Name = "StatGrid";
            this.StatGrid.Size = new Size(867, 439);
            this.StatGrid.TabIndex = 0;
            this.StatGrid.Text = "ultraGrid1";
            this.StatGrid.InitializeLayout += new InitializeLayoutEventHandler(this.StatGrid_InitializeLayout);
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.Controls.Add(this.DateRangeEditor);
            this.ToolPanel.Controls.Add(this.RunButton);
            this.ToolPanel.Controls.Add(this.SearchEditor);
            this.ToolPanel.Controls.Add(this.XlsButton);
            this.ToolPanel.Dock = DockStyle.Top;
            this.ToolPanel.Location = new Point(0, 0);
            this.ToolPanel.Margin = new Padding(4);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new Size(867, 84);
            this.ToolPanel.TabIndex = 2;
            // 
            // RunButton
            // 
            this.RunButton.Anchor = AnchorStyles.Left;
            this.RunButton.Location = new Point(560, 10);
            this.RunButton.Margin = new Padding(4);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new Size(90, 29);
            this.RunButton.TabIndex = 31;
            this.RunButton.Text = "Run Query";
            this.RunButton.Click += new EventHandler(this.RunButton_Click);
            // 
            // XlsButton
            // 
            this.XlsButton.Anchor = AnchorStyles.Left;
            xlsButtonAppearance.Image = Properties.Resources.file_excel;
            this.XlsButton.Appearance = xlsButtonAppearance;
            this.XlsButton.AutoSize = true;
            this.XlsButton.Location = new Point(272, 54);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.Size = new Size(26, 26);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 37;
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new EventHandler(this.XlsButton_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.StatGrid);
            this.GridPanel.Dock = DockStyle.Fill;
            this.GridPanel.Location = new Point(0, 84);
            this.GridPanel.Margin = new Padding(4);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new Size(867, 439);
            this.GridPanel.TabIndex = 3;
            // 
            // SearchEditor
            // 
            this.SearchEditor.Anchor = AnchorStyles.Left;
            this.SearchEditor.Location = new Point(4, 54);
            this.SearchEditor.Margin = new Padding(4);
            this.SearchEditor.Name = "SearchEditor";
            this.SearchEditor.Size = new Size(261, 26);
            this.SearchEditor.TabIndex = 36;
            this.SearchEditor.Visible = false;
            // 
            // DateRangeEditor
            // 
            this.DateRangeEditor.Caption = "Caption";
            this.DateRangeEditor.DataType = null;
            this.DateRangeEditor.DateFrom = new DateTime(2023, 9, 10, 0, 0, 0, 0);
            this.DateRangeEditor.DateOperator = "between";
            this.DateRangeEditor.DateRangeValue = DateRangeValue.Custom;
            this.DateRangeEditor.DateSingleValue = DateSingleValue.Custom;
            this.DateRangeEditor.DateTo = new DateTime(2023, 9, 10, 0, 0, 0, 0);
            this.DateRangeEditor.FieldName = "";
            this.DateRangeEditor.Location = new Point(4, 4);
            this.DateRangeEditor.Margin = new Padding(4, 4, 4, 4);
            this.DateRangeEditor.Name = "DateRangeEditor";
            this.DateRangeEditor.Size = new Size(548, 42);
            this.DateRangeEditor.TabIndex = 38;
            // 
            // WeeklySignInReportView
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "WeeklySignInReportView";
            this.Size = new Size(867, 523);
            ((ISupportInitialize)(this.StatGrid)).EndInit();
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            this.GridPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.SearchEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
