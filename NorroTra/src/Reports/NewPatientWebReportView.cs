/*
 * Loads new-patient web statistics for one year on a background worker and shows them in a grid
 * with month column groups and subtotal rows. Initialize fills the year list first, since Year and
 * MaxMonth read it. The Run button sets a wait cursor and calls RunReport, which disables the
 * toolbar and starts Bgw. Bgw_DoWork fills QueryRes through GetData off the UI thread. On
 * completion, either the error is shown or DisplayReport builds total rows and binds the grid,
 * whose InitializeLayout and InitializeRow handlers group the columns and bold the totals. Export
 * writes the bound grid to an Excel file.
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
using Infragistics.Win.UltraWinGrid.ExcelExport;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using Workbook = Infragistics.Documents.Excel.Workbook;

namespace NorroTra.Modules.Reports
{
    public partial class NewPatientWebReportView : UserControl
    {
        public NewPatientWebReportView()
        {
            InitializeComponent();
            SearchEditor.ShowSearchButton();
        }

        public void Initialize()
        {
            DataTable dtMonth = new DataTable();
            dtMonth.Columns.Add("ID", typeof (int));
            dtMonth.Columns.Add("Description");
            for (int m = 1; m <= 12; m++)
            {
                dtMonth.Rows.Add(m, Constants.GetMonthName(m, false));
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof (int));
            // Adds four years, newest first: if the current year is Y, the rows are Y, Y-1, Y-2
            // and Y-3.
            for (int year = DateTime.Now.Year; year >= DateTime.Now.Year - 3; year--)
            {
                dt.Rows.Add(year);
            }
            YearEditor.DataSource = dt;
            YearEditor.ValueMember = "ID";
            YearEditor.DisplayMember = "ID";
            Ultra.SizeCombo(YearEditor, false);
            // Selects the year of the previous month, so in January the previous year is chosen.
            YearEditor.Value = DateTime.Now.AddMonths(-1).Year;
        }

        public event EventHandler OnComplete;

        public bool HasData => StatGrid.DataSource != null && StatGrid.Rows.Count > 0;
        /// <summary>
        /// The unboxing cast needs a selected value, so this only works after Initialize has set
        /// one.
        /// </summary>
        public int Year => (int) YearEditor.Value;

        private IUserInfo TheUser => Constants.TheUser;

        private DataTable GridDt { get; set; }

        /// <summary>
        /// Months after the current one are hidden for the current year; e.g. if the current month
        /// is 5, only months 1 to 5 show, while earlier years show all 12.
        /// </summary>
        private int MaxMonth => Year >= DateTime.Now.Year ? DateTime.Now.Month : 12;

        private List<NewPatientWeb> QueryRes { get; set; }

        /// <summary>
        /// Returns true once the file is saved; any exception is shown to the user and false is
        /// returned.
        /// </summary>
        public bool Export(string fileName)
        {
            try
            {
                Workbook workbook = new Workbook();
                Worksheet worksheet = workbook.Worksheets.Add("Online Appointments Report");
                GridExcelExporter.Export(StatGrid, worksheet);
                // From the fifth worksheet row onward, rows with text in their third cell get
                // outline level 1, so they can be collapsed under rows that lack it.
                for (int i = 4; i <= worksheet.Rows.Count() - 1; i++)
                {
                    if (worksheet.Rows[i].Cells[2].Value != null && worksheet.Rows[i].Cells[2].Value.ToString().Length > 0)
                    {
                        worksheet.Rows[i].OutlineLevel = 1;
                    }
                }
                workbook.Save(fileName);
                return true;
            }
            catch (Exception ex)
            {
                ex.DisplayEx("NewPatientWebReportView.Export");
            }
            return false;
        }

        private void RunReport()
        {
            // Kept disabled until the worker finishes, so the year cannot change and Run cannot
            // start the busy worker a second time.
            ToolPanel.Enabled = false;
            GridDt?.Dispose();
            Bgw.RunWorkerAsync();
        }

        private void GetData()
        {
            // The list is reused across runs, and this runs on the worker thread, so nothing on
            // the UI thread may read QueryRes until the worker completes.
            if (QueryRes == null)
            {
                QueryRes = new List<NewPatientWeb>();
            }
            else
            {
                QueryRes.Clear();
            }
            // The results are copied into QueryRes before the StatBp is disposed.
            using (var bp = new StatBp(TheUser.ConnectionString))
            {
                QueryRes.AddRange(bp.GetNewPatientWeb(TheUser.AllianceID, Year));
            }
        }

        /// <summary>
        /// Runs on the UI thread once the worker has finished. It is called only when GetData
        /// completed without an error.
        /// </summary>
        private void DisplayReport()
        {
            var npws = new List<NewPatientWeb>();
            // String fields are set to empty so the row converts like the data rows; the numeric
            // fields start at their defaults and collect the sums.
            var total = new NewPatientWeb
            {
                RDFBC = "",
                Location = "Grand Totals",
                Doctor = "",
                State = ""
            };
            foreach (var npw in QueryRes)
            {
                // Every property whose name starts with "NP" or "Existing" must be an int, since
                // it is unboxed with a cast. Each is matched by name on the data row and added,
                // e.g. rows with NP1 of 3 and 5 give a grand NP1 of 8.
                foreach (var tpi in total.GetType().GetProperties())
                {
                    if (tpi.Name.StartsWith("NP") || tpi.Name.StartsWith("Existing"))
                    {
                        foreach (var npwpi in npw.GetType().GetProperties())
                        {
                            if (npwpi.Name == tpi.Name)
                            {
                                tpi.SetValue(total, (int) tpi.GetValue(total) + (int) npwpi.GetValue(npw));
                            }
                        }
                    }
                }
            }
            npws.Add(total);
            // Each RD/FBC gets a "Totals" row placed before its own rows. Groups follow the order
            // in which each key first appears in QueryRes.
            foreach (var k in QueryRes.GroupBy(x => x.RDFBC))
            {
                var rdfbc = k.Key;
                var rdfbcTotal = new NewPatientWeb
                {
                    RDFBC = rdfbc,
                    Location = "Totals",
                    Doctor = "",
                    State = ""
                };
                // The subtotal is added before it is summed; because the list holds the same
                // object, its sums are complete by the time the list is converted below.
                npws.Add(rdfbcTotal);
                foreach (var npw in QueryRes.Where(x => x.RDFBC == rdfbc))
                {
                    npws.Add(npw);
                    foreach (var tpi in rdfbcTotal.GetType().GetProperties())
                    {
                        if (tpi.Name.StartsWith("NP") || tpi.Name.StartsWith("Existing"))
                        {
                            foreach (var npwpi in npw.GetType().GetProperties())
                            {
                                if (npwpi.Name == tpi.Name)
                                {
                                    tpi.SetValue(rdfbcTotal, (int) tpi.GetValue(rdfbcTotal) + (int) npwpi.GetValue(npw));
                                }
                            }
                        }
                    }
                }
            }
            GridDt?.Dispose();
            GridDt = npws.ObjListToDt("", true);
            StatGrid.SetGridDt(GridDt);
            ToolPanel.Enabled = true;
            // The search box appears only when the grid has rows to filter.
            SearchEditor.Visible = StatGrid.Rows.Count > 0;
            OnComplete?.Invoke(this, EventArgs.Empty);
            // Restores the cursor set by RunButton_Click.
            this.ShowDefaultCursor();
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            RunReport();
        }

        private void SearchEditor_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            // Filters the grid to cells starting with the typed text.
            StatGrid.FilterGrid(SearchEditor.Text, FilterComparisionOperator.StartsWith, false);
        }

        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            GetData();
        }

        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the toolbar and cursor are restored here, because DisplayReport is
            // skipped.
            if (e.Error != null)
            {
                e.Error.DisplayEx("NewPatientWebReportView.GetData");
                ToolPanel.Enabled = true;
                this.ShowDefaultCursor();
                return;
            }
            DisplayReport();
        }

        private void StatGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            // The caption counts QueryRes rows, so total rows are not included.
            band.Groups.Add("Who", $"{QueryRes.Count} Locations");
            // A month's columns are those whose key ends with that month's number, and they are
            // placed in that month's group.
            for (int m = 1; m <= MaxMonth; m++)
            {
                band.Groups.Add(m.ToString(), Constants.GetMonthName(m, false));
                foreach (var col in band.Columns)
                {
                    if (col.Key.EndsWith(m.ToString()))
                    {
                        band.Groups[m.ToString()].Columns.Add(col);
                        col.FormatIntColumn();
                    }
                }
            }
            // Runs from the highest month down so two-digit suffixes are removed first: a caption
            // "NP12" loses "12" and becomes "NP", whereas starting at 1 would turn it into "NP2".
            for (int m = MaxMonth; m >= 1; m--)
            {
                foreach (var col in band.Columns)
                {
                    if (col.Key.EndsWith(m.ToString()))
                    {
                        col.Header.Caption = col.Header.Caption.Replace(m.ToString(), "");
                    }
                }
            }
            // Hides any column whose key ends with a month after MaxMonth; e.g. with MaxMonth 5, a
            // key ending in 7 is hidden.
            foreach (var col in band.Columns)
            {
                for (int m = 1; m <= 12; m++)
                {
                    if (col.Key.EndsWith(m.ToString()))
                    {
                        if (m > MaxMonth)
                        {
                            col.Hidden = true;
                        }
                    }
                }
            }
            foreach (var group in band.Groups)
            {
                group.AllowGroupCollapsing = DefaultableBoolean.True;
                group.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            }
            // The identifying columns go into the "Who" group so they stay together ahead of the
            // months.
            var names = new[]
            {
                "RDFBC", "Location", "Doctor", "State"
            };
            foreach(var name in names)
            {
                band.Groups["Who"].Columns.Add(band.Columns[name]);
            }
            band.Columns["RDFBC"].SetColHeader("RD/FBC");
            // All cells are read-only. Each column is sized to its visible rows, and grouped
            // columns get 20 extra pixels.
            foreach (var col in band.Columns)
            {
                col.CellActivation = Activation.Disabled;
                col.PerformAutoResize(PerformAutoSizeType.VisibleRows, AutoResizeColumnWidthOptions.All);
                if (col.Group != null)
                {
                    col.Width += 20;
                }
            }
            layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
        }

        private void StatGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var row = e.Row;
            // Both subtotal and grand total rows are found by the Location text that DisplayReport
            // sets on them.
            if (row.GString("Location") == "Totals" || row.GString("Location") == "Grand Totals")
            {
                row.CellAppearance.FontData.Bold = DefaultableBoolean.True;
            }
        }
    }
}
