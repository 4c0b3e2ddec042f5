/*
 * Loads daily statistics for the current user's alliance over the date range picked in the top
 * panel, shows them in a grid, and can write the grid to an Excel workbook. The Run button calls
 * LoadData, which fills the grid; the grid's layout event then renames and formats the columns.
 * The Xls button, hidden until a load returns rows, asks for a path and calls Export, which copies
 * the grid's columns and rows into a sheet. The DateRange text set by LoadData is shared state: it
 * supplies the sheet name, the title and the default file name, so a load must come before any
 * export.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;
using System;
using System.Data;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Stats
{
    public partial class CorpDayView : UserControl
    {
        public CorpDayView() => InitializeComponent();

        /// <summary>
        /// Kept apart from the constructor, so the prior-month default applies only when a caller
        /// invokes it.
        /// </summary>
        public void Initialize() => DateEditor.DateRangeValue = CydeVo.DateRangeValue.PriorMonth;

        //**** Private Properties ****//
        private IUserInfo TheUser => Constants.TheUser;
        private int AllianceID => TheUser.AllianceID;
        private string DateRange { get; set; }
        //**** Private Methods ****//
        private void LoadData()
        {
            // Without a start date nothing is queried and the grid keeps its previous rows.
            if (DateEditor.DateFrom == null)
                return;
            try
            {
                // With no end date the range is a single day. A set end date of today or later is
                // pulled back to yesterday: if today is the 10th and the end is the 12th, the
                // query ends on the 9th.
                var vDateTo = DateEditor.DateFrom.Value;
                if (DateEditor.DateTo != null)
                {
                    vDateTo = DateEditor.DateTo.Value;
                    if (vDateTo >= DateTime.Now.Date)
                        vDateTo = DateTime.Now.Date.AddDays(-1);
                }
                // This text is later reused by Export and by the export file name.
                DateRange = DateEditor.DateFrom.Value.ToShortDateString() + " to " + vDateTo.ToShortDateString();
                using (var vSB = new CydeVo.StatBp(TheUser.ConnectionString))
                {
                    var vRowView = Methods.ObjListToDt(vSB.GetAllianceDailyStats(AllianceID, (DateTime)DateEditor.DateFrom, vDateTo), "", true);
                    vRowView.AddFuncCol("DOW", true);
                    // DayOfWeek is 0 for Sunday, so adding 1 gives 1 to 7 for GetDow; the first
                    // two letters of its result fill the DOW column.
                    foreach (DataRow vRow in vRowView.Rows)
                        vRow["DOW"] = Constants.GetDow((int)Convert.ToDateTime(vRow.RString("Day")).DayOfWeek + 1).Substring(0, 2);
                    Ultra.SetGridDt(MyGrid, vRowView);
                }
                // The export button appears only when the load produced rows.
                XlsButton.Visible = MyGrid.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                // Errors are shown rather than rethrown, and the export button's visibility is
                // left as it was.
                Methods.DisplayEx("CorpDayView.LoadData", ex.Message);
            }

        }

        private bool Export(string filePath)
        {
            FileInfo vFile;
            var vWorkbook = new Workbook(WorkbookFormat.Excel2007);

            // Font heights here are in twentieths of a point, so 220 is 11 pt and 280 below is 14
            // pt.
            vWorkbook.Styles.NormalStyle.StyleFormat.Font.Height = 220;
            try
            {
                // Excel sheet names cannot contain '/', so dates such as 1/5/2021 become 1-5-2021.
                var vSheet = vWorkbook.Worksheets.Add(DateRange.Replace("/", "-"));

                //* Add Title *//
                vSheet.Rows[0].Cells[0].Value = "Daily Stats " + DateRange;
                // The title spans columns 0 to 6 of row 0; this is the first merged region, so
                // index 0 styles it.
                vSheet.MergedCellsRegions.Add(0, 0, 0, 6);
                vSheet.MergedCellsRegions[0].CellFormat.Alignment = HorizontalCellAlignment.Center;
                vSheet.MergedCellsRegions[0].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                vSheet.MergedCellsRegions[0].CellFormat.Font.Height = 280;
                vSheet.MergedCellsRegions[0].CellFormat.Font.Name = "Calibri";
                // Widths are in 1/256ths of a character: 6400 is 25 characters, 3072 is 12 and
                // 3840 is 15; column 1 keeps the default.
                vSheet.Columns[0].Width = 6400;
                vSheet.Columns[2].Width = 3072;
                vSheet.Columns[3].Width = 3840;
                vSheet.Columns[4].Width = 3840;
                vSheet.Columns[5].Width = 3840;
                vSheet.Columns[6].Width = 3840;

                foreach (UltraGridColumn vColumn in MyGrid.DisplayLayout.Bands[0].Columns)
                {
                    // Captions go in row 3, leaving rows 1 and 2 blank; data starts in row 4.
                    vSheet.Rows[3].Cells[vColumn.Index].Value = vColumn.Header.Caption;
                    vSheet.Rows[3].Cells[vColumn.Index].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                    vSheet.Rows[3].Cells[vColumn.Index].CellFormat.Font.UnderlineStyle = FontUnderlineStyle.Single;
                }

                //add the data//
                var vRow = 4;
                foreach (UltraGridRow vGridRow in MyGrid.Rows)
                {
                    foreach (UltraGridColumn vColumn in MyGrid.DisplayLayout.Bands[0].Columns)
                    {
                        // Integers become TEXT formulas with thousands separators, so 1234 shows
                        // as "1,234". The invariant culture keeps '.' as the decimal point inside
                        // the formula text.
                        switch (vColumn.DataType.ToString())
                        {
                            case "System.Int32":
                                vSheet.Rows[vRow].Cells[vColumn.Index].ApplyFormula("=TEXT(" + Convert.ToString(vGridRow.Cells[vColumn.Index].Value, CultureInfo.InvariantCulture) + ", \"#,##0\")");
                                vSheet.Rows[vRow].Cells[vColumn.Index].CellFormat.Alignment = HorizontalCellAlignment.Right;
                                break;
                            case "System.Decimal":
                                // Prospects Avg is shown to two places; other decimals are shown
                                // as currency, and a value that is not numeric is written as
                                // DOLLAR(0).
                                if (vColumn.Header.Caption == "Prospects Avg")
                                {
                                    vSheet.Rows[vRow].Cells[vColumn.Index].ApplyFormula("=TEXT(" + Convert.ToString(vGridRow.Cells[vColumn.Index].Value, CultureInfo.InvariantCulture) + ", \"#,##0.00\")");
                                }
                                else if (vGridRow.Cells[vColumn.Index].Value.ToString().IsNumeric())
                                {
                                    vSheet.Rows[vRow].Cells[vColumn.Index].ApplyFormula("=DOLLAR(" + Convert.ToString(vGridRow.Cells[vColumn.Index].Value, CultureInfo.InvariantCulture) + ")");
                                }
                                else
                                {
                                    vSheet.Rows[vRow].Cells[vColumn.Index].ApplyFormula("=DOLLAR(0)");
                                }
                                vSheet.Rows[vRow].Cells[vColumn.Index].CellFormat.Alignment = HorizontalCellAlignment.Right;
                                break;
                            default:
                                vSheet.Rows[vRow].Cells[vColumn.Index].Value = vGridRow.Cells[vColumn.Index].Value;
                                break;
                        }
                    }
                    vRow++;
                }
                // Only reached when building the sheet succeeded, since the catch returns before
                // the file is used.
                vFile = new FileInfo(filePath);
            }
            catch (Exception vEx)
            {
                Methods.DisplayEx("CorpDailyView.Export", vEx.Message);
                return false;
            }

            if (vFile.Exists)
            {
                try
                {
                    // A failed delete is ignored; Save then reports the error if it cannot write
                    // the file.
                    vFile.Delete();
                }
                catch {/*ignored*/}
            }

            try
            {
                vWorkbook.Save(vFile.FullName);
                return true;
            }
            catch (Exception vEx)
            {
                Methods.DisplayEx("CorpDailyView.Export", vEx.Message);
                return false;
            }
        }

        //**** Event Handlers ****//
        private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var vGrid = e.Layout;
            var vBand = vGrid.Bands[0];

            vBand.FormatIntColumn("PV", "Visits", ColumnStyle.Integer, false, HAlign.Right);
            vBand.FormatIntColumn("NE", "Prospects", ColumnStyle.Integer, false, HAlign.Right);
            vBand.FormatDecimalColumn("NEAvg", 2, "Prospects Avg", ColumnStyle.Integer);
            vBand.FormatIntColumn("FA", "New Patients", ColumnStyle.Integer, false, HAlign.Right);
            vBand.FormatCurrencyColumn("Charges", "Revenue", ColumnStyle.Currency, true, HAlign.Right);
            vBand.FormatCurrencyColumn("Collections", "Collections", ColumnStyle.Currency, true, HAlign.Right);

            // Runs after the columns are formatted, so sizing uses the final captions.
            Ultra.SizeUltraGrid((UltraGrid)vGrid.Grid, true, true, false, true, true, false, true);
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadData();
            this.ShowDefaultCursor();
        }

        private void XlsButton_Click(object sender, EventArgs e)
        {
            var vFilePath = Methods.GetFilePath("Save File As", TheUser.GetLastStatSaveLocation(), "Daily Stats " + DateRange.Replace("/", "-") + ".xlsx", Constants.ExcelFileFilter);
            // An empty path ends the action without exporting.
            if (vFilePath.Length == 0)
                return;
            this.ShowWaitCursor();
            // The folder is remembered before the export runs, even if the export then fails.
            TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(vFilePath));

            // The offer to open the file is made only after a successful save.
            if (Export(vFilePath))
                if (Methods.GetYesNo(Resources.QuestionOpenFile, "Daily Stats Export"))
                    Process.Start(vFilePath);
            this.ShowDefaultCursor();
        }
    }
}
