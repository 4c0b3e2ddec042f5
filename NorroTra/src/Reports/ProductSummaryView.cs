/*
 * Runs a product summary query for the chosen date range and the category, item and description
 * text, shows the rows in a grid, and can save that grid to an Excel workbook. Initialize sets up
 * the search button and the date range editor. The Run button calls RunReport, which fetches rows,
 * fills in facility details from the user's databases and binds them to the grid. It then shows
 * the filter box and export button only when rows came back and raises OnRunComplete. The export
 * button picks a path and calls Export, which writes the grid and then formats fixed sheet
 * columns.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
#endregion

namespace NorroTra.Modules.Reports
{
    public partial class ProductSummaryView : UserControl
    {
        #region Public Events
        /// <summary>
        /// Raised at the end of each run, carrying whether the grid holds any rows.
        /// </summary>
        public event EventHandler<BoolEventArgs> OnRunComplete;
        #endregion

        #region Public Properties
        public bool HasData
        {
            // True once the last run left at least one row in the grid; false before any run.
            get { return ReportGrid.Rows.Count > 0; }
        }
        #endregion

        #region Private Properties
        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ProductSummaryView()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        public void Initialize()
        {
            FilterEditor.ShowButton("search", Methods.GetAppImage(Images.Fa.Search));
            DateRangeEditor.Initialize("Date Range", "between:12");
        }

        public bool Export(string filePath)
        {
            FileInfo fi = new(filePath);

            Workbook wb = new(Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            Worksheet ws = wb.Worksheets.Add("Product Summary");

            excelExporter1.Export(ReportGrid, ws);

            // These are fixed zero-based positions in the exported sheet, so they must be kept in
            // step with the column order the grid exports.
            var dollarColumns = new[] { 8, 9, 10, 11 };
            foreach (int i in dollarColumns)
            {
                ws.Columns[i].CellFormat.FormatString = Constants.XlcurFormat;
            }

            var intColumns = new[] { 7, 12, 13, 14 };
            foreach (int i in intColumns)
            {
                ws.Columns[i].CellFormat.FormatString = Constants.XlintFormat;
            }

            // Freezes the first row, the exported header, so it stays visible while scrolling.
            ws.DisplayOptions.PanesAreFrozen = true;
            ws.DisplayOptions.FrozenPaneSettings.FrozenRows = 1;

            try
            {
                wb.Save(fi.FullName);
            }
            catch (IOException ex)
            {
                // Only IOException is reported here and turned into false; any other exception
                // from saving reaches the caller.
                Methods.DisplayEx("ProductSummaryView.Export", ex.Message, false);
                return false;
            }

            return true;
        }
        #endregion

        #region Private Methods
        private void RunReport()
        {
            List<ProductSummary> l;

            List<int> pids = new();
            // Corporate users query by alliance ID with an empty ID list. Other users leave aid at
            // 0 and pass the IDs of their databases in their own alliance.
            int aid = 0;
            if (TheUser.IsCorporate)
            {
                aid = TheUser.AllianceID;
            }
            else
            {
                foreach (Database db in TheUser.Databases.Where(x => x.AllianceID == TheUser.AllianceID))
                {
                    pids.Add(db.ID);
                }
            }

            using (DesktopStatBp bp = new(TheUser.ConnectionString))
            {
                l = bp.GetProductSummary(aid, pids, 0, 0, DateRangeEditor.DateFrom, DateRangeEditor.DateTo, CategoryEditor.Text.Trim(), ItemEditor.Text.Trim(), DescriptionEditor.Text.Trim());
            }

            foreach (var ps in l)
            {
                // Matches each row's FacilityID against the user's database IDs. If several match,
                // the first one supplies the values; with no match, the row keeps what the query
                // returned.
                var dbs = TheUser.Databases.Where(x => x.ID == ps.FacilityID);
                if (dbs.Any())
                {
                    ps.RDFBC = dbs.First().Consultant;
                    ps.Location = dbs.First().Location;
                    ps.Doctor = dbs.First().Owner;
                    ps.State = dbs.First().State;
                }
            }

            var dt = l.ObjListToDt();

            ReportGrid.SetGridDt(dt);

            // Reapplies search text already in the filter box, so a rerun keeps the same filtered
            // view.
            if (FilterEditor.DisplayText.Length > 0)
            {
                ReportGrid.FilterGrid(FilterEditor.DisplayText);
            }
        }
        #endregion

        private void FilterEditor_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            ReportGrid.FilterGrid(e.Value);
        }

        private void FilterEditor_OnClear(object sender, EventArgs e)
        {
            ReportGrid.FilterGrid(string.Empty);
        }

        private void ReportGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout gl = e.Layout;
            UltraGridBand gb = gl.Bands[0];

            // Hides the ID columns and YTD, and relabels RDFBC.
            gb.HideGridCol("DatabaseID", "FacilityID", "YTD");
            gb.SetColHeader("RDFBC", "RD/FBC");

            gb.FormatIntColumn("Units");
            gb.FormatCurrencyColumn("UnitPrice", "Unit Price");
            gb.FormatCurrencyColumn("Tax");
            gb.FormatCurrencyColumn("Total");
            gb.FormatCurrencyColumn("Paid");
            gb.FormatIntColumn("Male");
            gb.FormatIntColumn("Female");
            gb.FormatIntColumn("AvgAge", "Avg. Age");

            ReportGrid.SizeUltraGrid();
            gl.GroupByBox.Prompt = "Group By";

            gb.AddSummaryMoney(true, "Total", "Paid");

            // Runs after SizeUltraGrid, so the extra 50 is added to the widths it computed.
            gb.SetColWidth("Total", gb.GetColWidth("Total") + 50);
            gb.SetColWidth("Paid", gb.GetColWidth("Paid") + 50);
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            RunReport();
            // Recomputed on every run, so an empty rerun hides the filter box and export button
            // again.
            FilterEditor.Visible = XlsButton.Visible = HasData;
            OnRunComplete?.Invoke(this, new BoolEventArgs(HasData));
            this.ShowDefaultCursor();
        }

        private void XlsButton_Click(object sender, EventArgs e)
        {
            string fp = Methods.GetFilePath("Save Product Summary Spreadsheet", TheUser.GetLastStatSaveLocation(), "Product Summary.xlsx", Constants.ExcelFileFilter);
            // An empty path ends the export without saving.
            if (fp.Length == 0) return;

            this.ShowWaitCursor();

            // The folder is remembered before exporting, so it is kept even if the save fails.
            TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(fp));

            // The open prompt appears only when Export returned true, because && short-circuits.
            if (Export(fp) && Methods.GetYesNo(Resources.QuestionOpenFile, "Product Summary Export"))
            {
                Process.Start(fp);
            }

            this.ShowDefaultCursor();
        }
    }
}
