using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

using CydeVo;

namespace NorroTra.Modules.Stats
{
    public partial class PtUnitAvgView
    {
        /// <summary>
        /// Loads PT unit average statistics for a date range, shows them in a grid and can export
        /// the grid to an Excel workbook. Initialize presets the date editor to this month. The Run
        /// Query click calls LoadData, which checks the range, stores it as text in DateRange,
        /// queries MinedStatBp with the range, the Top 10 % check box and the user's alliance, and
        /// binds the result. The export button becomes visible only once a load yields rows; its
        /// click asks for a path and calls Export, which reads the grid's visible columns and rows
        /// and relies on DateRange from the last load for the sheet name and title.
        /// </summary>
        public PtUnitAvgView()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            DateEditor.DateRangeValue = DateRangeValue.ThisMonth;
        }

        private ZendeTor.IUserInfo TheUser => Constants.TheUser;

        private int AllianceID => TheUser.AllianceID;

        private string DateRange { get; set; }

        private void LoadData()
        {
            // Both ends of the range are required; with either one missing nothing is queried and
            // the grid is left unchanged.
            if (!DateEditor.DateFrom.HasValue || !DateEditor.DateTo.HasValue)
            {
                Methods.DisplayMsg("Please specify a date range");
                return;
            }

            DataTable dt;

            try
            {
                // DateRange is built before the query runs, and Export and the default file name
                // both read it.
                DateRange = DateEditor.DateFrom.Value.ToShortDateString() + " to " + DateEditor.DateTo.Value.ToShortDateString();

                using (var bp = new MinedStatBp(TheUser.ConnectionString))
                {
                    var list = bp.GetPtUnitAvgStats(DateEditor.DateFrom.Value, DateEditor.DateTo.Value, Top10Editor.Checked, AllianceID);

                    foreach (var s in list)
                    {
                        var db = Methods.GetLocation(s.DatabaseID);

                        if (db != null)
                            s.Location = db.LocDocLabel();
                    }

                    dt = Methods.ObjListToDt(list, "", true);
                }
            }
            catch (Exception e)
            {
                Methods.DisplayEx("PtUnitAvgView.LoadData", e.Message);
                return;
            }

            Ultra.SetGridDt(MyGrid, dt);

            // Hiding the button for an empty result keeps export from running on a grid with no
            // rows.
            XlsButton.Visible = MyGrid.Rows.Count > 0;
        }

        private bool Export(string filePath)
        {
            FileInfo file;
            var workbook = new Infragistics.Documents.Excel.Workbook(Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            workbook.Styles.NormalStyle.StyleFormat.Font.Height = 11 * 20;    // '20' is twips per pt

            Infragistics.Documents.Excel.Worksheet sheet;
            int col = 0;    // current worksheet column

            try
            {
                // Excel does not allow a slash in a sheet name, so the short date separators are
                // turned into dashes.
                sheet = workbook.Worksheets.Add(DateRange.Replace("/", "-"));

                // row 0 - title
                sheet.Rows[0].Cells[0].Value = "PT Unit Avg " + DateRange;
                // Merges the title cell across columns 0 to 4 of row 0 so the centred, bold 14 pt
                // title spans the first five columns.
                sheet.MergedCellsRegions.Add(0, 0, 0, 4);
                sheet.MergedCellsRegions[0].CellFormat.Alignment = Infragistics.Documents.Excel.HorizontalCellAlignment.Center;
                sheet.MergedCellsRegions[0].CellFormat.Font.Bold = Infragistics.Documents.Excel.ExcelDefaultableBoolean.True;
                sheet.MergedCellsRegions[0].CellFormat.Font.Height = 14 * 20;
                sheet.MergedCellsRegions[0].CellFormat.Font.Name = "Calibri";

                // widths
                sheet.Columns[0].Width = 80 * 80;
                // Widths are in 1/256ths of a character width, so 48 * 80 = 3840 gives about 15
                // characters, and the first column's 6400 gives 25.
                sheet.Columns[1].Width = 48 * 80;
                sheet.Columns[2].Width = 48 * 80;
                sheet.Columns[3].Width = 48 * 80;

                // row 3 - headers
                foreach (var c in MyGrid.DisplayLayout.Bands[0].Columns.Where(x => !x.Hidden))
                {
                    sheet.Rows[3].Cells[col].Value = c.Header.Caption;
                    sheet.Rows[3].Cells[col].CellFormat.Font.Bold = Infragistics.Documents.Excel.ExcelDefaultableBoolean.True;
                    sheet.Rows[3].Cells[col].CellFormat.Font.UnderlineStyle = Infragistics.Documents.Excel.FontUnderlineStyle.Single;
                    col++;
                }

                // Rows 1 and 2 stay blank, headers sit in row 3 and data starts at row 4; col is
                // reset per row because the header loop left it at the visible column count.
                int row = 4;

                foreach (var r in MyGrid.Rows)
                {
                    col = 0;

                    // Uses the same visible-column filter as the header row, so each value lands
                    // under its own header.
                    foreach (var c in MyGrid.DisplayLayout.Bands[0].Columns.Where(x => !x.Hidden))
                    {
                        switch (c.DataType.ToString())
                        {
                            // Numbers are written as TEXT formulas, so the cell shows a formatted
                            // string such as 1234 becoming "1,234". Invariant culture keeps the
                            // decimal point a dot inside the formula, so 1234.5 in a decimal
                            // column becomes =TEXT(1234.5, "#,##0.00") and shows 1,234.50.
                            case "System.Int32":
                                sheet.Rows[row].Cells[col].ApplyFormula("=TEXT(" + Convert.ToString(r.Cells[c.Index].Value, CultureInfo.InvariantCulture) + ", \"#,##0\")");
                                sheet.Rows[row].Cells[col].CellFormat.Alignment = Infragistics.Documents.Excel.HorizontalCellAlignment.Right;
                                break;
                            case "System.Decimal":
                                sheet.Rows[row].Cells[col].ApplyFormula("=TEXT(" + Convert.ToString(r.Cells[c.Index].Value, CultureInfo.InvariantCulture) + ", \"#,##0.00\")");
                                sheet.Rows[row].Cells[col].CellFormat.Alignment = Infragistics.Documents.Excel.HorizontalCellAlignment.Right;
                                break;
                            default:
                                // A column captioned PT Unit Average gets the two-decimal text
                                // format even when its data type is not Decimal.
                                if (c.Header.Caption == "PT Unit Average")
                                {
                                    sheet.Rows[row].Cells[col].ApplyFormula("=TEXT(" + Convert.ToString(r.Cells[c.Index].Value, CultureInfo.InvariantCulture) + ", \"#,##0.00\")");
                                    sheet.Rows[row].Cells[col].CellFormat.Alignment = Infragistics.Documents.Excel.HorizontalCellAlignment.Right;
                                }
                                else
                                {
                                    sheet.Rows[row].Cells[col].Value = r.Cells[c.Index].Value;
                                }
                                break;
                        }

                        col++;
                    }

                    row++;
                }

                file = new FileInfo(filePath);
            }
            catch (Exception e)
            {
                Methods.DisplayEx("PTUnitAvgView.Export", e.Message);
                return false;
            }

            // An existing file is deleted first and any error from that is ignored; a file that
            // still cannot be written is reported by the save below.
            if (file.Exists)
                try { file.Delete(); } catch { }

            try
            {
                // Returns true only after the workbook saved, and the caller offers to open the
                // file only then.
                workbook.Save(file.FullName);
                return true;
            }
            catch (Exception e)
            {
                Methods.DisplayEx("PTUnitAvgView.Export", e.Message);
                return false;
            }
        }

        private void MyGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];

            // hide some columns
            Ultra.HideGridCol(band, "FacilityID", "DatabaseID");

            // format some columns
            band.FormatIntColumn("Units", "Total Units");
            band.FormatIntColumn("Visits", "Total PT Visits");
            band.FormatDecimalColumn("PTUnitAverage", 2, "PT Unit Average");

            // size the grid to fit the data
            Ultra.SizeUltraGrid((Infragistics.Win.UltraWinGrid.UltraGrid)layout.Grid);
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadData();
            this.ShowDefaultCursor();
        }

        private void XlsButton_Click(object sender, EventArgs e)
        {
            var filePath = Methods.GetFilePath("Save File As", TheUser.GetLastStatSaveLocation(), "PT Unit Avg " + DateRange.Replace("/", "-") + ".xlsx", Constants.ExcelFileFilter);

            // An empty path means the save dialog gave no file, so nothing is exported.
            if (filePath.Length == 0)
                return;

            this.ShowWaitCursor();

            // The chosen folder is stored before exporting, so it is remembered even if the export
            // then fails.
            TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(filePath));

            if (Export(filePath) && Methods.GetYesNo(Properties.Resources.QuestionOpenFile, "Daily Stats Export"))
                System.Diagnostics.Process.Start(filePath);

            this.ShowDefaultCursor();
        }
    }
}
