/*
 * Builds a year-picker view that runs a monthly statistics query for the current user's alliance
 * and shows the results in a grid, with an optional Excel export. Initialize fills the year combo,
 * and Year reads that combo for both the query and the export. RunButton_Click wraps LoadData in a
 * wait cursor. LoadData reads three result tables (months, quarters, year-to-date) and merges them
 * into one twelve-column table, placing each quarter row after its last month and the YTD rows at
 * the end. It then binds that table to the grid and bolds the summary rows.
 * MyGrid_InitializeLayout formats the grid's columns by position. XlsButton_Click picks a path and
 * calls Export, which copies the grid's band-0 rows into a workbook, so an export always reflects
 * the last successful load.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;
using NorroTra.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
namespace NorroTra.Modules.Stats
{
    public class CorpMonthView : UserControl
    {
        // Fields
        private IContainer components;
        /// <summary>
        /// Holds the merged table built by LoadData; Export reads its band-0 columns and top-level
        /// rows rather than the query data.
        /// </summary>
        private UltraGrid MyGrid;
        private Panel TopPanel;
        private UltraButton RunButton;
        private UltraButton XlsButton;
        /// <summary>
        /// Bound to the single-column year table from Initialize; its selected value drives the
        /// query parameters, the sheet name, the title and the default export file name.
        /// </summary>
        private UltraCombo YearEditor;
        private UltraLabel UltraLabel17;

        // Methods
        public CorpMonthView()
        {
            // Only builds and wires the controls; the year list stays empty until Initialize runs.
            this.InitializeComponent();
        }

        /// <summary>
        /// Can run more than once; each call binds a fresh year table, replacing the previous list.
        /// </summary>
        public void Initialize()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Year", typeof(int));
            // Offers the current year and the ten years before it, newest first, so eleven entries
            // in all.
            for (int i = DateTime.Now.Year; i >= (DateTime.Now.Year - 10); i--)
            {
                table.Rows.Add(new object[] { i });
            }
            // The value is set after the data source, so the selected year is one of the bound
            // rows.
            this.YearEditor.DataSource = table;
            this.YearEditor.Value = DateTime.Now.Year;
        }

        // Properties
        private IUserInfo TheUser =>
            Constants.TheUser;

        private int AllianceID =>
            this.TheUser.AllianceID;

        /// <summary>
        /// Reads the combo's value, which Initialize sets; Convert.ToInt32 gives 0 if the value is
        /// null.
        /// </summary>
        private int Year =>
            Convert.ToInt32(this.YearEditor.Value);

        // Methods
        private void LoadData()
        {
            // Stays null only when the query throws, and that path returns before the table is
            // read.
            DataSet dataSet = null;
            try
            {
                // The business object is disposed right after the query, so all later work uses
                // only the returned DataSet.
                using (DesktopStatBp bp = new DesktopStatBp(this.TheUser.ConnectionString))
                {
                    // The year and the alliance id are integers, so the interpolated text holds
                    // only digits.
                    dataSet = bp.GetDataSet($"EXEC rptp_MonthlyStats @AllianceID = {this.AllianceID}, @Year = {this.Year}");
                }
            }
            catch (Exception exception1)
            {
                // On a query failure the cursor is restored here because LoadData returns early.
                // The caller also restores it afterwards.
                Methods.DisplayEx(exception1, "CorpStats.MonthlyStats");
                this.ShowDefaultCursor();
                return;
            }
            // Column order must match the EnDtStat values and the indexes used in
            // MyGrid_InitializeLayout and in the row copies below.
            DataTable table = new DataTable();
            table.Columns.Add("Month");
            table.Columns.Add("AVI", typeof(decimal));
            table.Columns.Add("AVS", typeof(decimal));
            table.Columns.Add("PVA", typeof(decimal));
            table.Columns.Add("Prospects (Avg)", typeof(decimal));
            table.Columns.Add("Prospects (Tot)", typeof(int));
            table.Columns.Add("Conv. Avg (NP)", typeof(decimal));
            table.Columns.Add("Conv. Tot (NP)", typeof(int));
            table.Columns.Add("Conv. Avg (NP & RA)", typeof(decimal));
            table.Columns.Add("Conv. Tot (NP & RA)", typeof(int));
            table.Columns.Add("Visits (Avg)", typeof(decimal));
            table.Columns.Add("Visits (Tot)", typeof(int));
            // These four values carry state across the month loop: quarterNum counts quarter rows
            // emitted, ytdStart and ytdEnd build the YTD label, and monthRowsRead detects the last
            // month row.
            int quarterNum = 0;
            string ytdStart = "";
            string ytdEnd = "";
            int monthRowsRead = 0;
            try
            {
                // Tables[0] holds months, Tables[1] quarters and Tables[2] the YTD totals. A
                // missing table or column throws inside this try, and the catch below reports it
                // before the grid is rebound, so the previous results stay on screen.
                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    DataRow row;
                    monthRowsRead++;
                    // Every "Month" value must hold a '-' or monthRange[1] throws; the part after it
                    // must parse as a date.
                    string[] monthRange = dr["Month"].ToString().Split(new char[] { '-' });
                    // The label is "start - end"; only the last month row, when its end date falls
                    // in the current month, counts as the month in progress.
                    bool isLastMonthInProgress = (dataSet.Tables[0].Rows.Count == monthRowsRead) & (Convert.ToDateTime(monthRange[1].Trim()).Month == DateTime.Now.Month);
                    // Worked case: when the last month row is labelled "S - E", E falls in the
                    // current month and the year is the current year, the label becomes "S - "
                    // plus today's date. The month test ignores the year, so the year comparison
                    // is what keeps past years unchanged.
                    string label = "";
                    // For the current year the in-progress month is relabelled to end today, so
                    // the row does not show a future end date.
                    if (isLastMonthInProgress & ((this.Year.ToString() == DateTime.Now.ToString("yyyy")) != false))
                    {
                        label = monthRange[0].Trim() + " - " + DateTime.Now.ToString("MM/dd/yyyy");
                    }
                    else
                    {
                        label = dr["Month"].ToString();
                    }
                    // Values are copied by position into the column order built above. The source
                    // names ("Converted ...", "Patient Visits ...") differ from the grid captions,
                    // and a source column that is absent throws into the catch.
                    row = table.NewRow();
                    row[0] = label;
                    row[1] = dr["AVI"];
                    row[2] = dr["AVS"];
                    row[3] = dr["PVA"];
                    row[4] = dr["Prospects (Avg)"];
                    row[5] = dr["Prospects (Tot)"];
                    row[6] = dr["Converted Avg (NP)"];
                    row[7] = dr["Converted Tot (NP)"];
                    row[8] = dr["Converted Avg (NP & RA)"];
                    row[9] = dr["Converted Tot (NP & RA)"];
                    row[10] = dr["Patient Visits (Avg)"];
                    row[11] = dr["Patient Visits (Tot)"];
                    table.Rows.Add(row);
                    // Quarter rows are inserted right after the month whose end matches the
                    // quarter's end, which puts each quarter under its last month.
                    foreach (DataRow quarterDr in dataSet.Tables[1].Rows)
                    {
                        string[] quarterRange = quarterDr["Quarter"].ToString().Split(new char[] { '-' });
                        // The match compares the trimmed end-date text, so a month and a quarter
                        // line up only when both ends are written identically. A quarter whose end
                        // matches no month end is never emitted and does not advance quarterNum.
                        if (monthRange[1].Trim() == quarterRange[1].Trim())
                        {
                            // quarterNum counts quarter rows emitted so far and is never reset, so it
                            // numbers them Q1, Q2 and so on across the year.
                            quarterNum++;
                            // Only the last quarter row of the current year gets an end date of
                            // today; earlier quarters keep their stored range.
                            if ((dataSet.Tables[1].Rows.Count == quarterNum) & ((this.Year.ToString() == DateTime.Now.ToString("yyyy")) != false))
                            {
                                // Example: with two quarter rows in the current year, the second
                                // match sets quarterNum to 2, which equals the row count, so the
                                // label becomes "Q2: " plus the quarter start, " - " and today's
                                // date.
                                label = "Q" + quarterNum.ToString() + ": " + quarterRange[0].Trim() + " - " + DateTime.Now.ToString("MM/dd/yyyy");
                            }
                            else
                            {
                                label = "Q" + quarterNum.ToString() + ": " + quarterDr["Quarter"]?.ToString();
                            }
                            // The row is created before ytdStart is set; the order of these two
                            // steps does not change the result.
                            DataRow quarterRow = table.NewRow();
                            // The first quarter's start date becomes the start of the YTD label.
                            if (quarterNum == 1)
                            {
                                // When no quarter row ever matches, ytdStart stays empty and the
                                // YTD label reads "YTD:  - " followed by ytdEnd.
                                ytdStart = quarterRange[0].Trim();
                            }
                            quarterRow[0] = label;
                            quarterRow[1] = quarterDr["AVI"];
                            quarterRow[2] = quarterDr["AVS"];
                            quarterRow[3] = quarterDr["PVA"];
                            quarterRow[4] = quarterDr["Prospects (Avg)"];
                            quarterRow[5] = quarterDr["Prospects (Tot)"];
                            quarterRow[6] = quarterDr["Converted Avg (NP)"];
                            quarterRow[7] = quarterDr["Converted Tot (NP)"];
                            quarterRow[8] = quarterDr["Converted Avg (NP & RA)"];
                            quarterRow[9] = quarterDr["Converted Tot (NP & RA)"];
                            quarterRow[10] = quarterDr["Patient Visits (Avg)"];
                            quarterRow[11] = quarterDr["Patient Visits (Tot)"];
                            table.Rows.Add(quarterRow);
                        }
                        // This runs for every quarter row and every month, not only on a match, so
                        // ytdEnd ends up from the last quarter row read. Once all quarters are
                        // emitted in the current year, it is today's date.
                        if ((dataSet.Tables[1].Rows.Count == quarterNum) & ((this.Year.ToString() == DateTime.Now.ToString("yyyy")) != false))
                        {
                            ytdEnd = DateTime.Now.ToString("MM/dd/yyyy");
                        }
                        else
                        {
                            // When Tables[1] is empty this assignment never runs, and ytdEnd stays
                            // empty.
                            ytdEnd = quarterRange[1].Trim();
                        }
                    }
                }
                // Each YTD row reuses the same label built from ytdStart and ytdEnd, for example "YTD:
                // 01/01/2024 - 06/15/2024".
                foreach (DataRow ytdDr in dataSet.Tables[2].Rows)
                {
                    // YTD rows are appended after all month and quarter rows, so they always sit
                    // at the bottom of the grid.
                    DataRow ytdRow = table.NewRow();
                    ytdRow[0] = "YTD: " + ytdStart + " - " + ytdEnd;
                    ytdRow[1] = ytdDr["AVI"];
                    ytdRow[2] = ytdDr["AVS"];
                    ytdRow[3] = ytdDr["PVA"];
                    ytdRow[4] = ytdDr["Prospects (Avg)"];
                    ytdRow[5] = ytdDr["Prospects (Tot)"];
                    ytdRow[6] = ytdDr["Converted Avg (NP)"];
                    ytdRow[7] = ytdDr["Converted Tot (NP)"];
                    ytdRow[8] = ytdDr["Converted Avg (NP & RA)"];
                    ytdRow[9] = ytdDr["Converted Tot (NP & RA)"];
                    ytdRow[10] = ytdDr["Patient Visits (Avg)"];
                    ytdRow[11] = ytdDr["Patient Visits (Tot)"];
                    table.Rows.Add(ytdRow);
                }
                // The grid is rebound only after the whole table is built, so any earlier failure
                // leaves the grid and the export button unchanged.
                Ultra.SetGridDt(this.MyGrid, table);
                // Only top-level rows are visited; the table has no child bands.
                foreach (UltraGridRow gridRow in this.MyGrid.Rows)
                {
                    // Bold is keyed on the first character of the label: "Q" marks quarter rows
                    // and "Y" marks the YTD row. Month labels must not start with either letter.
                    // An empty label would make Substring throw.
                    if (((gridRow.Cells[0].Text.Substring(0, 1) == "Q") | (gridRow.Cells[0].Text.Substring(0, 1) == "Y")) != false)
                    {
                        gridRow.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    }
                    // Figures align right and the label column stays left.
                    gridRow.Appearance.TextHAlign = HAlign.Right;
                    gridRow.Cells[0].Appearance.TextHAlign = HAlign.Left;
                }
                // Export is offered only after a load that produced rows.
                this.XlsButton.Visible = this.MyGrid.Rows.Count > 0;
            }
            catch (Exception exception2)
            {
                // The error is shown with the full exception text. The wait cursor is restored
                // afterwards by RunButton_Click, not here.
                Methods.DisplayEx("CorpMonthView.LoadData", exception2.ToString(), false);
            }
        }

        /// <summary>
        /// Writes the grid's band-0 columns and rows to a single-sheet workbook. Returns false
        /// after showing the error if building or saving fails.
        /// </summary>
        private bool Export(string filePath)
        {
            // Declared outside the try because the delete and save steps below use it after the
            // sheet is built.
            FileInfo info;
            // Font heights are in twentieths of a point, so 220 sets the workbook's normal text to
            // 11 points and the title's 280 to 14 points.
            Infragistics.Documents.Excel.Workbook workbook = new Infragistics.Documents.Excel.Workbook(Infragistics.Documents.Excel.WorkbookFormat.Excel2007)
            {
                Styles = { NormalStyle = { StyleFormat = { Font = { Height = 220 } } } }
            };
            try
            {
                Infragistics.Documents.Excel.WorksheetCell cell;
                // The sheet is named after the selected year, for example "2024".
                Infragistics.Documents.Excel.Worksheet worksheet =
                    workbook.Worksheets.Add(this.Year.ToString());
                cell = worksheet.Rows[0].Cells[0];
                cell.Value = string.Format("Monthly Stats {0} (As of {1})", Year, DateTime.Now.Date);
                // The title spans columns 0 to 6 of the first row. Row 3 holds the headers and
                // data starts at row 4.
                worksheet.MergedCellsRegions.Add(0, 0, 0, 6);
                worksheet.MergedCellsRegions[0].CellFormat.Alignment = Infragistics.Documents.Excel.HorizontalCellAlignment.Center;
                worksheet.MergedCellsRegions[0].CellFormat.Font.Bold = Infragistics.Documents.Excel.ExcelDefaultableBoolean.True;
                worksheet.MergedCellsRegions[0].CellFormat.Font.Height = 280;
                worksheet.MergedCellsRegions[0].CellFormat.Font.Name = "Calibri";
                // Column widths are in 1/256ths of a character width, so 0x1900 (6400) is 25
                // characters and 0xf00 (3840) is 15.
                worksheet.Columns[0].Width = 0x1900;
                // 0xc00 (3072) is 12 characters wide. Column 1 keeps the default width.
                worksheet.Columns[2].Width = 0xc00;
                worksheet.Columns[3].Width = 0xf00;
                worksheet.Columns[4].Width = 0xf00;
                worksheet.Columns[5].Width = 0xf00;
                worksheet.Columns[6].Width = 0xf00;
                    Infragistics.Win.UltraWinGrid.ColumnEnumerator columnEnumerator =
                        this.MyGrid.DisplayLayout.Bands[0].Columns.GetEnumerator();
                    try
                    {
                        while (columnEnumerator.MoveNext())
                        {
                            UltraGridColumn col = columnEnumerator.Current;
                            // Headers are placed by the grid column index, so sheet columns follow
                            // grid column positions, hidden ones included.
                            worksheet.Rows[3].Cells[col.Index].Value = col.Header.Caption;
                            worksheet.Rows[3].Cells[col.Index].CellFormat.Font.Bold =
                                Infragistics.Documents.Excel.ExcelDefaultableBoolean.True;
                            worksheet.Rows[3].Cells[col.Index].CellFormat.Font.UnderlineStyle =
                                Infragistics.Documents.Excel.FontUnderlineStyle.Single;
                        }
                    }
                    finally
                    {
                        // The enumerator is disposed the same way a foreach loop would dispose it.
                        if (columnEnumerator is IDisposable)
                        {
                            ((IDisposable)columnEnumerator).Dispose();
                        }
                    }
                    // Sheet row 4 is the first data row, directly under the headers written to row
                    // 3.
                    int index = 4;
                    Infragistics.Win.UltraWinGrid.RowEnumerator rowEnumerator = this.MyGrid.Rows.GetEnumerator();
                    try
                    {
                        while (rowEnumerator.MoveNext())
                        {
                            UltraGridRow row = rowEnumerator.Current;
                            // A new column enumerator is taken for each grid row, reusing the
                            // variable disposed after the header pass.
                            columnEnumerator = this.MyGrid.DisplayLayout.Bands[0].Columns.GetEnumerator();
                            try
                            {
                                while (columnEnumerator.MoveNext())
                                {
                                    UltraGridColumn column = columnEnumerator.Current;
                                    // Numbers are written as TEXT or DOLLAR formulas, so the cells
                                    // hold formatted text rather than raw numbers. The value is
                                    // inserted with the invariant number format; empty values are
                                    // copied as plain values.
                                    switch ((row.Cells[column.Index].Value == null || row.Cells[column.Index].Value is DBNull) ? "" : column.DataType.ToString())
                                    {
                                        case "System.Int32":
                                            worksheet.Rows[index].Cells[column.Index]
                                                .ApplyFormula("=TEXT(" + Convert.ToString(row.Cells[column.Index].Value, CultureInfo.InvariantCulture) +
                                                              ", \"#,##0\")");
                                            worksheet.Rows[index].Cells[column.Index].CellFormat.Alignment =
                                                Infragistics.Documents.Excel.HorizontalCellAlignment.Right;
                                            break;

                                        case "System.Decimal":
                                            // AVI and AVS are the money columns and use currency
                                            // formatting; the other decimals get two places.
                                            if ((column.Header.Caption == "AVI") ||
                                                (column.Header.Caption == "AVS"))
                                            {
                                                worksheet.Rows[index].Cells[column.Index]
                                                    .ApplyFormula("=DOLLAR(" + Convert.ToString(row.Cells[column.Index].Value, CultureInfo.InvariantCulture) +
                                                                  ")");
                                            }
                                            else
                                            {
                                                worksheet.Rows[index].Cells[column.Index]
                                                    .ApplyFormula("=TEXT(" + Convert.ToString(row.Cells[column.Index].Value, CultureInfo.InvariantCulture) +
                                                                  ", \"#,##0.00\")");
                                            }
                                            worksheet.Rows[index].Cells[column.Index].CellFormat.Alignment =
                                                Infragistics.Documents.Excel.HorizontalCellAlignment.Right;
                                            break;

                                        // Non-numeric columns, such as the row label, are copied
                                        // as plain values.
                                        default:
                                            // DBNull is turned into null, so empty cells stay
                                            // blank in the sheet.
                                            worksheet.Rows[index].Cells[column.Index].Value = (row.Cells[column.Index].Value is DBNull) ? null : row.Cells[column.Index].Value;
                                            break;
                                    }
                                }
                            }
                            finally
                            {
                                if (columnEnumerator is IDisposable)
                                {
                                    ((IDisposable)columnEnumerator).Dispose();
                                }
                            }
                            // Advances once per grid row, so sheet rows follow the grid's row
                            // order, including the quarter and YTD rows.
                            index++;
                        }
                    }
                    finally
                    {
                        if (rowEnumerator is IDisposable)
                        {
                            ((IDisposable)rowEnumerator).Dispose();
                        }
                    }
                // Created inside the try, so a malformed path is reported by the catch below and
                // Export returns false.
                info = new FileInfo(filePath);
            }
            catch (Exception exception1)
            {
                Methods.DisplayEx("CorpMonthView.Export", exception1.Message, false);
                return false;
            }
            // An existing file is deleted first; if the delete fails, the Save below reports the
            // error.
            if (info.Exists)
            {
                try
                {
                    // A failed delete is ignored here; Save then fails on the locked or read-only
                    // file and reports it.
                    info.Delete();
                }
                catch
                {
                }
            }
            try
            {
                // Saves to the full path, so a relative path resolves against the current
                // directory.
                workbook.Save(info.FullName);
                return true;
            }
            catch (Exception exception3)
            {
                Methods.DisplayEx("CorpMonthView.Export", exception3.Message, false);
                return false;
            }
        }

        /// <summary>
        /// Formats only band 0, the single band of the table bound in LoadData.
        /// </summary>
        private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // These names are not among the columns LoadData builds.
            Ultra.HideGridCol(band, new string[] { "Adj. Patient Visits (Tot)", "Charges", "AdjCharges", "Collections", "AdjCollections" });
            // These indexes follow the column order built in LoadData: 1-2 are currency, 5/7/9/11
            // are totals and 3/4/6/8/10 are two-place averages.
            band.FormatCurrencyColumn(1, "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true);
            band.FormatCurrencyColumn(2, "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true);
            band.FormatIntColumn(5, "", Infragistics.Win.UltraWinGrid.ColumnStyle.Integer, false);
            band.FormatIntColumn(11, "", Infragistics.Win.UltraWinGrid.ColumnStyle.Integer, false);
            band.FormatIntColumn(7, "", Infragistics.Win.UltraWinGrid.ColumnStyle.Integer, false);
            band.FormatIntColumn(9, "", Infragistics.Win.UltraWinGrid.ColumnStyle.Integer, false);
            band.FormatDecimalColumn(3, 2, "", Infragistics.Win.UltraWinGrid.ColumnStyle.Integer);
            band.FormatDecimalColumn(6, 2, "", Infragistics.Win.UltraWinGrid.ColumnStyle.Integer);
            band.FormatDecimalColumn(8, 2, "", Infragistics.Win.UltraWinGrid.ColumnStyle.Integer);
            band.FormatDecimalColumn(10, 2, "", Infragistics.Win.UltraWinGrid.ColumnStyle.Integer);
            band.FormatDecimalColumn(4, 2, "", Infragistics.Win.UltraWinGrid.ColumnStyle.Integer);
            band.FormatDecimalColumn(3, 2, "", Infragistics.Win.UltraWinGrid.ColumnStyle.Integer);
            // Sizes the grid that raised the event, once every column has been formatted.
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, true, false, true, false, false, false, AutoFitStyle.None, 1);
        }

        /// <summary>
        /// The wait cursor is shown during the load and reset whether the load succeeds or fails,
        /// since LoadData catches its own errors.
        /// </summary>
        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.LoadData();
            this.ShowDefaultCursor();
        }

        private void XlsButton_Click(object sender, EventArgs e)
        {
            // The dialog opens in the last folder stored on the user and proposes "Monthly Stats
            // {year}.xlsx". dt holds the chosen full path.
            string dt = Methods.GetFilePath("Save File As", this.TheUser.GetLastStatSaveLocation(), $"Monthly Stats {this.Year}.xlsx", Constants.ExcelFileFilter);
            // An empty path means the save dialog was cancelled.
            if (dt.Length != 0)
            {
                this.ShowWaitCursor();
                // The chosen folder is remembered before export, so it is kept even if the export
                // fails.
                this.TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(dt));
                // Because && short-circuits, the open-file question is asked only when Export
                // returned true.
                if (this.Export(dt) && Methods.GetYesNo(Resources.QuestionOpenFile, "Daily Stats Export", false))
                {
                    // The file is opened with its associated program; this runs only when the
                    // export succeeded and the user agreed.
                    Process.Start(dt);
                }
                // Restores the cursor after the export and the optional open.
                this.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing explicitly; the base call then
        /// releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 47-pixel top panel holding the year label, combo, run button and hidden
        /// export button, with the grid filling the rest. The grid is added before the panel, so
        /// the panel docks first and takes the top edge. BeginInit/EndInit and Suspend/ResumeLayout
        /// bracket the setup so layout runs once at the end. The export button stays hidden until
        /// LoadData finds rows.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.MyGrid = new UltraGrid();
            this.TopPanel = new Panel();
            this.YearEditor = new UltraCombo();
            this.UltraLabel17 = new UltraLabel();
            this.XlsButton = new UltraButton();
            this.RunButton = new UltraButton();
            ((ISupportInitialize)this.MyGrid).BeginInit();
            this.TopPanel.SuspendLayout();
            ((ISupportInitialize)this.YearEditor).BeginInit();
            this.SuspendLayout();
            // MyGrid
            this.MyGrid.Dock = DockStyle.Fill;
            this.MyGrid.Location = new Point(0, 47);
            this.MyGrid.Name = "MyGrid";
            this.MyGrid.Size = new Size(838, 367);
            this.MyGrid.TabIndex = 0;
            this.MyGrid.InitializeLayout += new InitializeLayoutEventHandler(this.MyGrid_InitializeLayout);
            // TopPanel
            this.TopPanel.Controls.Add(this.YearEditor);
            this.TopPanel.Controls.Add(this.UltraLabel17);
            this.TopPanel.Controls.Add(this.XlsButton);
            this.TopPanel.Controls.Add(this.RunButton);
            this.TopPanel.Dock = DockStyle.Top;
            this.TopPanel.Location = new Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new Size(838, 47);
            this.TopPanel.TabIndex = 0;
            // YearEditor
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.YearEditor.DisplayLayout.Appearance = appearance1;
            this.YearEditor.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.YearEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.YearEditor.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.YearEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.YearEditor.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.YearEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.YearEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.YearEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.YearEditor.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.YearEditor.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.YearEditor.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.YearEditor.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.YearEditor.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.YearEditor.DisplayLayout.Override.CellAppearance = appearance8;
            this.YearEditor.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.YearEditor.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.YearEditor.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.YearEditor.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.YearEditor.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.YearEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.YearEditor.DisplayLayout.Override.RowAppearance = appearance11;
            this.YearEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.YearEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.YearEditor.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.YearEditor.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.YearEditor.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.YearEditor.Location = new Point(62, 12);
            this.YearEditor.Name = "YearEditor";
            this.YearEditor.Size = new Size(89, 27);
            this.YearEditor.TabIndex = 0;
            // UltraLabel17
            appearance13.TextHAlignAsString = "Right";
            this.UltraLabel17.Appearance = appearance13;
            this.UltraLabel17.AutoSize = true;
            this.UltraLabel17.Location = new Point(18, 17);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new Size(38, 19);
            this.UltraLabel17.TabIndex = 49;
            this.UltraLabel17.Text = "Year";
            // XlsButton
            appearance14.Image = Resources.file_excel;
            this.XlsButton.Appearance = appearance14;
            this.XlsButton.Location = new Point(270, 13);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.Size = new Size(25, 25);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 2;
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new EventHandler(this.XlsButton_Click);
            // RunButton
            this.RunButton.AutoSize = true;
            this.RunButton.Location = new Point(174, 11);
            this.RunButton.MinimumSize = new Size(50, 25);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new Size(90, 29);
            this.RunButton.TabIndex = 1;
            this.RunButton.Text = "Run Query";
            this.RunButton.Click += new EventHandler(this.RunButton_Click);
            // CorpMonthView
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.MyGrid);
            this.Controls.Add(this.TopPanel);
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CorpMonthView";
            this.Size = new Size(838, 414);
            ((ISupportInitialize)this.MyGrid).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((ISupportInitialize)this.YearEditor).EndInit();
            this.ResumeLayout(false);
        }

        // Nested Types
        private enum EnDtStat
        {
            // Fields
            AVI = 1,
            AVS = 2,
            /// <summary>
            /// Members are listed out of numeric order. Each value is the position of the matching
            /// column in LoadData's table; for example, ConvertedTotNP = 7 is "Conv. Tot (NP)" and
            /// Month = 0 is the label column.
            /// </summary>
            ConvertedAvgNP = 6,
            ConvertedAvgNPRA = 8,
            ConvertedTotNP = 7,
            ConvertedTotNPRA = 9,
            Month = 0,
            PatientVisitsAvg = 10,
            PatientVisitsTot = 11,
            PVA = 3,
            ProspectsAvg = 4,
            ProspectsTotal = 5
        }
    }
}
