/*
 * Shows one year of weekly statistics for the current user's alliance in a grid, with an
 * accounts-receivable total beneath it, and exports that view to an Excel workbook. Initialize
 * fills the year picker, and the Year property reads it back, so Initialize should run before
 * either button is used. The Run button calls LoadData, which fetches the stats and binds both
 * grids; their InitializeLayout handlers then choose which columns show and how they are
 * captioned. Export reads what the grids hold, not the fetched objects, and picks number formats
 * from column types and captions set in MyGrid_InitializeLayout.
 */
using System;
using System.Data;
using System.Globalization;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using ZendeTor;
using Ionic.Zip;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using HAlign = Infragistics.Win.HAlign;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


namespace NorroTra.Modules.Stats
{
    public partial class CorpWeekView : UserControl
    {
        public CorpWeekView()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            // Create a DataTable for the years
            var dtYears = new DataTable();
            // A single int column is enough, since the combo both lists the years and yields the
            // chosen one as its value.
            dtYears.Columns.Add("Year", typeof(int));

            // Determine start and end years based on current year
            var startYear = DateTime.Now.Year;
            // The loop runs down from the current year Y to Y-10 inclusive, so the picker offers
            // eleven years, newest first.
            var endYear = DateTime.Now.Year - 10;

            // Populate DataTable with years from current year down to 'endYear'
            for (var year = startYear; year >= endYear; year--)
            {
                dtYears.Rows.Add(year);
            }

            // Set the DataSource for UltraCombo
            YearEditor.DataSource = dtYears;

            // Default to current year
            YearEditor.Value = DateTime.Now.Year;
        }

        #region private plumbing

        private IUserInfo TheUser => Constants.TheUser;

        private int AllianceID => TheUser.AllianceID;

        /// <summary>
        /// Convert.ToInt32 turns a null value into 0, so before Initialize has set a value this
        /// reads 0 rather than throwing.
        /// </summary>
        private int Year => Convert.ToInt32(YearEditor.Value);

        #endregion

        #region private methods

        private void LoadData() {
            try {
                using (var biz = new DesktopStatBp(TheUser.ConnectionString)) {
                    var stats = biz.GetWeeklyStats(AllianceID, Year);
                    // The A/R figures come from a separate ArStat object, so they are put into
                    // their own three-column table and bound to the second grid.
                    Ultra.SetGridDt(MyGrid, stats.WeeklyStats.ObjListToDt("", true));
                    var arStats = new DataTable();
                    arStats.Columns.Add("Balance", typeof(decimal));
                    arStats.Columns.Add("Credits", typeof(decimal));
                    arStats.Columns.Add("Total A/R", typeof(decimal));
                    // With no ArStat the table keeps its columns but has no rows, so ArGrid is
                    // bound empty and Export falls back to a zero total.
                    if (stats.ArStat != null) {
                        arStats.Rows.Add(stats.ArStat.Balance, stats.ArStat.Credits, stats.ArStat.TotalAR);
                    }
                    Ultra.SetGridDt(ArGrid, arStats);

                    // Export is offered only when there are weekly rows, since it writes them out
                    // from MyGrid.
                    XlsButton.Visible = MyGrid.Rows.Count > 0;
                }
            } catch (Exception x) {
                // Any failure in fetching or binding is reported here and not rethrown, so
                // RunButton_Click always gets to restore the cursor.
                Methods.DisplayEx(x, "CorpWeekView.LoadData");
            }
        }

        private bool Export(string filePath) {

            System.IO.FileInfo f;
            var wb = new Workbook();

            // Infragistics gives font heights in twentieths of a point, so 220 sets 11 pt body
            // text and 280 below makes a 14 pt title.
            wb.Styles.NormalStyle.StyleFormat.Font.Height = 220; //default body text

            try {
                Worksheet ws;
                ws = wb.Worksheets.Add(Year.ToString());
                ws.Rows[0].Cells[0].Value = "Weekly Stats " + Year.ToString();
                // The title is merged across columns 0 to 6 of row 0, so it spans the seven
                // visible stat columns.
                ws.MergedCellsRegions.Add(0, 0, 0, 6);
                ws.MergedCellsRegions[0].CellFormat.Alignment = HorizontalCellAlignment.Center;
                ws.MergedCellsRegions[0].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                ws.MergedCellsRegions[0].CellFormat.Font.Height = 280;
                ws.MergedCellsRegions[0].CellFormat.Font.Name = "Calibri";

                // Widths are in 256ths of a character, so 1280 is five characters wide: column 0
                // gets 25 and columns 3 to 6 get 15 each.
                ws.Columns[0].Width = 1280 * 5;
                ws.Columns[2].Width = 3072;
                ws.Columns[3].Width = 1280 * 3;
                ws.Columns[4].Width = 1280 * 3;
                ws.Columns[5].Width = 1280 * 3;
                ws.Columns[6].Width = 1280 * 3;

                // col captions
                foreach (var z in MyGrid.DisplayLayout.Bands[0].Columns) {
                    // Cells are placed by col.Index, the column's position in the bound data, so
                    // sheet columns follow that order rather than the on-screen VisiblePosition.
                    ws.Rows[3].Cells[z.Index].Value = z.Header.Caption;
                    ws.Rows[3].Cells[z.Index].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                    ws.Rows[3].Cells[z.Index].CellFormat.Font.UnderlineStyle = FontUnderlineStyle.Single;
                }

                // Headers sit in row 3, so data starts at row 4 and cnt ends one past the last
                // data row.
                var cnt = 4;
                // row values
                foreach (var row in MyGrid.Rows) {
                    foreach (var col in MyGrid.DisplayLayout.Bands[0].Columns) {
                        switch (col.DataType.ToString()) {
                            case "System.Int32":
                                // The invariant culture keeps the decimal point a period inside
                                // the formula; TEXT with "#,##0" makes 12345 display as 12,345.
                                ws.Rows[cnt].Cells[col.Index].ApplyFormula("=TEXT(" + Convert.ToString(row.Cells[col.Index].Value, CultureInfo.InvariantCulture)
                                    + ", \"#,##0\")");
                                ws.Rows[cnt].Cells[col.Index].CellFormat.Alignment = HorizontalCellAlignment.Right;
                                break;
                            case "System.Decimal":
                                // This caption is the one MyGrid_InitializeLayout gives NEAvg, so
                                // renaming it there drops that column to the DOLLAR branch.
                                if (col.Header.Caption == "Prospects Avg") {
                                    ws.Rows[cnt].Cells[col.Index].ApplyFormula("=TEXT(" + Convert.ToString(row.Cells[col.Index].Value, CultureInfo.InvariantCulture)
                                        + ", \"#,##0.00\")");
                                } else if (row.Cells[col.Index].Value.ToString().IsNumeric()) {
                                    ws.Rows[cnt].Cells[col.Index].ApplyFormula("=DOLLAR(" + Convert.ToString(row.Cells[col.Index].Value, CultureInfo.InvariantCulture)
                                        + ")");
                                } else {
                                    // A value that fails IsNumeric still yields a formatted cell
                                    // showing a zero amount rather than an empty or broken
                                    // formula.
                                    ws.Rows[cnt].Cells[col.Index].ApplyFormula("=DOLLAR(0)");
                                }
                                ws.Rows[cnt].Cells[col.Index].CellFormat.Alignment = HorizontalCellAlignment.Right;
                                break;
                            default:
                                ws.Rows[cnt].Cells[col.Index].Value = row.Cells[col.Index].Value;
                                break;
                        }
                    }
                    cnt++;
                }

                // The total sits two rows below the next free row: with 52 weeks the data fills
                // rows 4 to 55, cnt is 56 and the total goes in row 58.
                ws.Rows[cnt + 2].Cells[5].Value = "Total A/R";
                ws.Rows[cnt + 2].Cells[5].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                // Reads ArGrid row 0, which exists only when the stats returned an ArStat; with no
                // A/R row the total is written as zero.
                ws.Rows[cnt + 2].Cells[6].ApplyFormula("=DOLLAR(" + Convert.ToString(ArGrid.Rows.Count > 0 ? ArGrid.Rows[0].Cells["Total A/R"].Value : 0, CultureInfo.InvariantCulture) + ")");
                ws.Rows[cnt + 2].Cells[6].CellFormat.Alignment = HorizontalCellAlignment.Right;
                f = new System.IO.FileInfo(filePath);
            } catch (Exception x) {
                Methods.DisplayEx("CorpWeekView.Export", x.Message, false);
                return false;
            }

            // Any existing file is removed first; a failed delete is ignored and any resulting
            // problem surfaces when Save reports it.
            if (f.Exists) {
                try {
                    f.Delete();
                } catch (Exception) {
                    // ignored
                }
            }
            //save it
            try {
                // Returns true only after the save succeeds; a failure while building or saving is
                // reported and returns false.
                wb.Save(f.FullName, null);
                return true;
            } catch (Exception x) {
                Methods.DisplayEx("CorpWeekView.Export", x.Message, false);
                return false;
            }
        }

        #endregion

        #region grid events

        private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[0];
            // All columns are hidden first, so only the columns named next appear, in the captions
            // given here.
            band.HideGridCols();
            band.ShowGridCols("Locations", "Week", "PV", "NE", "NEAvg", "FA", "Charges", "Collections");
            band.FormatIntColumn("Locations", "Offices", ColumnStyle.Custom, false, HAlign.Right);
            band.SetVisiblePosition("Locations", 1);
            band.FormatIntColumn("PV", "Visits", ColumnStyle.Custom, false, HAlign.Right);
            band.FormatIntColumn("NE", "Prospects", ColumnStyle.Custom, false, HAlign.Right);
            band.FormatDecimalColumn("NEAvg", 2, "Prospects Avg", ColumnStyle.Custom);
            band.FormatIntColumn("FA", "New Patients", ColumnStyle.Custom, false, HAlign.Right);
            band.FormatCurrencyColumn("Charges", "Revenue", ColumnStyle.CurrencyNonNegative, true, HAlign.Right);
            band.FormatCurrencyColumn("Collections", "Collections", ColumnStyle.CurrencyNonNegative, true, HAlign.Right);
            ((UltraGrid)sender).SizeUltraGrid(true, true, false, true, true, false, true, false, false, false, AutoFitStyle.None, 1);
        }

        private void ArGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[0];
            band.HideGridCols();
            band.ShowGridCols("Total A/R");
            // The empty caption leaves the single A/R column headerless under the main grid.
            band.FormatCurrencyColumn("Total A/R", "", ColumnStyle.CurrencyNonNegative, true, HAlign.Right);
            ((UltraGrid)sender).SizeUltraGrid(true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
        }

        #endregion

        #region ui events

        private void RunButton_Click(object sender, EventArgs e)
        {
            // The cursor is reset after LoadData without a finally block, which holds because
            // LoadData catches its own exceptions.
            this.ShowWaitCursor();
            LoadData();
            this.ShowDefaultCursor();
        }

        private void XlsButton_Click(object sender, EventArgs e)
        {
            var f = Methods.GetFilePath("Save File As", TheUser.GetLastStatSaveLocation(), $"Weekly Stats {Year}.xls",
                Constants.ExcelFileFilter);
            // An empty path means the save dialog was cancelled, so nothing is exported.
            if (f.Length == 0)
                return;

            this.ShowWaitCursor();
            // The chosen folder is stored before exporting, so it is remembered even if the export
            // fails.
            TheUser.UpdateLastStatSaveLocation(System.IO.Path.GetDirectoryName(f));
            if (Export(f)) {
                if (Methods.GetYesNo(Properties.Resources.QuestionOpenFile, "Weekly Stats Export", false)) {
                    // Process.Start on a file path opens it with whatever program is associated
                    // with its extension.
                    Process.Start(f);
                }
            }
            this.ShowDefaultCursor();
        }

        #endregion
    }
}
