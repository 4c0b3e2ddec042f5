/*
 * Builds a month-to-date statistics summary as a grid with one row per calculation and one column
 * per location, then exports it to an Excel workbook. Initialize must run first, because it loads
 * LocData, which location search, display and the summary run all read. The Run button calls Run,
 * which disables the inputs and starts the BackgroundWorker. Its DoWork handler calls RunSummary,
 * which fetches and formats the data off the UI thread and binds the grid through Invoke.
 * Bgw_RunWorkerCompleted re-enables the controls and reports any exception. SelectedConsultants
 * and SelectedDatabases are shared between the location dialog, the tooltip text, the summary
 * query and the spreadsheet header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Filters;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;

namespace NorroTra.Modules.Stats
{
    public partial class MtdSummaryView : UserControl
    {
        public MtdSummaryView()
        {
            InitializeComponent();
            // Both selection lists start empty, so until the user picks something DisplaySelected
            // is never called and the editor keeps the "All Locations" text set in Initialize.
            SelectedConsultants = new List<int>();
            SelectedDatabases = new List<int>();
        }

        public event EventHandler<TextEventArgs> OnDisplayMsg;
        public List<int> SelectedConsultants { get; set; }
        public List<int> SelectedDatabases { get; set; }
        /// <summary>
        /// Reads straight through to the date editor, so it reflects the editor's current value,
        /// which may be null.
        /// </summary>
        public DateTime? DateFrom { get { return DateEditor.DateFrom; } }
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private string Title { get; set; }
        private string FileText { get; set; }
        private ConsultantsAndLocations LocData { get; set; }
        private DataTable DataDt { get; set; }

        /// <summary>
        /// Stores the title and the shared tooltip manager, loads the user's consultants and
        /// locations once into LocData, and turns off app styling on the grid so the custom draw
        /// filter controls its borders.
        /// </summary>
        public void Initialize(string title, UltraToolTipManager toolTipManager)
        {
            Title = title;
            ToolTipManager = toolTipManager;

            LocationEditor.ShowSearchButton();
            LocationEditor.AllowClearAutoDisplay = Infragistics.Win.DefaultableBoolean.False;

            LocData = TheUser.GetConsultantsAndLocations();
            LocationEditor.DisplayText = "All Locations";

            MtdGrid.UseAppStyling = false;
            MtdGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            MtdGrid.DrawFilter = new BordersDrawFilter();
        }

        public void Run()
        {
            Disable();
            Bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Builds the dialog's source table and, only when the dialog returns at least one row,
        /// replaces both selection lists with the rows it returned.
        /// </summary>
        private void LocationSearch()
        {
            List<Cf> customColumns = new List<Cf>();

            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("IsConsultant", typeof(bool));
            dt.Columns.Add("Name");
            dt.Columns.Add("Doctor");
            dt.Columns.Add("State");
            dt.Columns.Add("Color", typeof(int));
            dt.Columns.Add("Selected", typeof(bool));

            // Consultant rows are added only when the user has more than one consultant. They are
            // tinted light yellow and pre-ticked if they are already selected.
            if (LocData.Consultants.Count > 1)
                foreach (IdAndDescription cons in LocData.Consultants)
                    dt.Rows.Add(cons.ID, true, cons.Description, "", "", Color.LightYellow.ToArgb(), SelectedConsultants.Contains(cons.ID));

            // Currently selected locations are added first, ticked, so they appear at the top. An
            // ID with no match in LocData.Locations is skipped.
            foreach (int id in SelectedDatabases)
            {
                var x = from s in LocData.Locations where s.ID == id select s;
                if (x.Any())
                    dt.Rows.Add(id, false, x.First().Location, x.First().Owner, x.First().State, 0, true);
            }

            // The remaining locations follow in alphabetical order, unticked, so no location
            // appears twice.
            foreach (Database db in from s in LocData.Locations orderby s.Location select s)
            {
                if (!SelectedDatabases.Contains(db.ID))
                    dt.Rows.Add(db.ID, false, db.Location, db.Owner, db.State, 0, false);
            }

            customColumns.Add(new Cf("Name"));
            customColumns.Add(new Cf("Doctor", "Doctor/Owner"));
            customColumns.Add(new Cf("State"));

            using (SearchPresenter f = new SearchPresenter("Select Locations", dt, "", null, customColumns, true,
                    false, true, true, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false,
                    false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
            {
                f.Start("");
                // A cancelled or empty selection returns here and leaves the previous selection
                // and display text unchanged.
                if (f.SelectedRows == null || f.SelectedRows.Rows.Count == 0)
                    return;

                SelectedConsultants.Clear();
                SelectedDatabases.Clear();

                foreach (DataRow dr in f.SelectedRows.Rows)
                {
                    if (dr.RBool("IsConsultant"))
                        SelectedConsultants.Add(dr.RId());
                    else
                        SelectedDatabases.Add(dr.RId());
                }

            }

            DisplaySelected();
        }

        /// <summary>
        /// Collects the names of the selected IDs that still exist in LocData for the tooltip. The
        /// counts, however, use the full lists, so an unmatched ID is counted but not named.
        /// </summary>
        private void DisplaySelected()
        {
            List<string> names = new List<string>();
            foreach (int id in SelectedConsultants)
            {
                var x = from s in LocData.Consultants where s.ID == id select s;
                if (x.Any())
                    names.Add(x.First().Description);
            }

            foreach (int id in SelectedDatabases)
            {
                var x = from s in LocData.Locations where s.ID == id select s;
                if (x.Any())
                    names.Add(x.First().Location);
            }

            LocationEditor.DisplayText = "";

            // For example, 2 consultants and 1 location display as "2 Consultants, 1 Location". 0
            // consultants and 3 locations display as "3 Locations".
            if (SelectedConsultants.Count > 0)
                LocationEditor.DisplayText =
                    $"{SelectedConsultants.Count} Consultant{(SelectedConsultants.Count == 1 ? "" : "s")}";

            if (SelectedDatabases.Count > 0)
                LocationEditor.DisplayText +=
                    (LocationEditor.DisplayText.Length > 0 ? ", " : "") +
                    $"{SelectedDatabases.Count} Location{(SelectedDatabases.Count == 1 ? "" : "s")}";

            Formatting.SetTooltip(ToolTipManager, LocationEditor, names.AddCommas(true));
        }

        private void DisplayMsg(string msg)
        {
            OnDisplayMsg?.Invoke(this, new TextEventArgs(msg));
        }

        /// <summary>
        /// Runs on the worker thread. If StatHelp.SelectLocations returns false, the method exits
        /// before any query, and the grid keeps its previous contents.
        /// </summary>
        private void RunSummary(DateTime statDate)
        {
            int allianceId = TheUser.AllianceID;
            string dbIds = "";
            string consIds = "";

            if (!StatHelp.SelectLocations(LocData, SelectedConsultants, SelectedDatabases, ref dbIds, ref consIds))
                return;

            List<QuickStatMtdSummary> list;

            List<StatSetCalcListItem> setList;
            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                setList = bp.GetStatSetCalcItemList(TheUser.Location.StatSetID);

            using (StatBp bp = new StatBp(TheUser.ConnectionString))
            {
                DisplayMsg("Retrieving MTD Summary data ...");
                list = bp.GetQuickStatsMtdSummary(statDate, 0, allianceId, dbIds, consIds);
            }

            DisplayMsg("Displaying summary data ...");

            if (DataDt != null)
            {
                DataDt.Dispose();
                DataDt = null;
            }

            // The first five columns are fixed metadata. Location columns are appended after them,
            // so index 5 is the first location column here and in MtdGrid_InitializeLayout.
            DataDt = new DataTable();
            DataDt.Columns.Add("StatCalcID", typeof(int));
            DataDt.Columns.Add("Ordinal", typeof(int));
            DataDt.Columns.Add("Category");
            DataDt.Columns.Add("Calculation");
            DataDt.Columns.Add("Details");

            List<string> Locs = new List<string>();

            foreach (QuickStatMtdSummary ss in list)
            {
                if (!Locs.Contains(ss.Location))
                    Locs.Add(ss.Location);
            }

            // Location columns are sorted by name. For example, results for "North" and "East"
            // give East at index 5 and North at index 6.
            foreach (string loc in from s in Locs orderby s select s)
                DataDt.Columns.Add(loc);

            // Only calculations in the stat set that returned at least one result become rows,
            // ordered by DisplayOrdinal, with "@Today" in the description replaced by the stat
            // date.
            foreach (StatSetCalcListItem ssrv in from s in setList orderby s.DisplayOrdinal select s)
            {
                if ((from s in list where s.StatCalcID == ssrv.StatCalcID select s).Any())
                    DataDt.Rows.Add(ssrv.StatCalcID, ssrv.DisplayOrdinal, StatHelp.GetCategory(setList, ssrv.StatCalcID),
                        ssrv.Description.Replace("@Today", statDate.NiceDate()), ssrv.Details);
            }

            foreach (DataRow dr in DataDt.Rows)
            {
                // Fills each location cell from the first result matching this row's StatCalcID
                // and that location. A cell with no result, or a StatType not handled below, stays
                // empty.
                for (int i = 5; i <= DataDt.Columns.Count - 1; i++)
                {
                    string colName = DataDt.Columns[i].ColumnName;
                    var calcs = from s in list
                                where s.StatCalcID == dr.RInt("StatCalcID") && s.Location == colName
                                select s;
                    if (!calcs.Any())
                        continue;

                    var items = from s in setList where s.StatCalcID == calcs.First().StatCalcID select s;
                    if (!items.Any())
                        continue;

                    string value = calcs.First().Value;

                    switch (items.First().StatType)
                    {
                        // Empty values show as zero in the type's format. Otherwise Money uses the
                        // current culture's currency format.
                        case "Money":
                            if (value.Length == 0)
                                dr[colName] = "$0.00";
                            else
                                dr[colName] = Convert.ToDecimal(value).ToString("c");
                            break;
                        case "Percent":
                            if (value.Length == 0)
                                dr[colName] = "0.00 %";
                            else
                                dr[colName] = Math.Round(Convert.ToDecimal(value), 2).ToString() + "%";
                            break;
                        case "Average":
                            if (value.Length == 0)
                                dr[colName] = "0.00";
                            else
                                dr[colName] = Math.Round(Convert.ToDecimal(value), 2).ToString();
                            break;
                        case "Count":
                            if (value.Length == 0)
                                dr[colName] = "0";
                            else
                                dr[colName] = Convert.ToInt32(value).ToString();
                            break;
                    }
                }
            }

            // This method runs inside DoWork on the BackgroundWorker thread, so the grid calls
            // below are passed to the UI thread.
            Invoke((MethodInvoker)delegate
            {
                MtdGrid.DataSource = DataDt;
                FileText = Title + " MTD Summary as of " + statDate.NiceDate();
                DisplayMsg("");

                // The return exits only this delegate, so the Category column is hidden only when
                // every row has an empty category.
                foreach (UltraGridRow row in MtdGrid.Rows)
                {
                    if (row.GString("Category").Length > 0)
                        return;
                }

                MtdGrid.DisplayLayout.Bands[0].Columns["Category"].Hidden = true;
            });
        }

        /// <summary>
        /// Switching the button text to "Halt" matches RunButton_Click, which treats a click while
        /// the worker is busy as a cancel request.
        /// </summary>
        private void Disable()
        {
            RunButton.Text = "Halt";
            DateEditor.Enabled = false;
            MtdGrid.Enabled = false;
        }

        private void Enable()
        {
            RunButton.Text = "Run";
            DateEditor.Enabled = true;
            MtdGrid.Enabled = true;
        }

        /// <summary>
        /// Exports the grid as currently bound. When exactly one location is selected, the first
        /// cell of the first sheet is overwritten with that database's description.
        /// </summary>
        private void SpreadSheet()
        {
            try
            {
                Workbook wb = new Workbook();
                wb.SetCurrentFormat(WorkbookFormat.Excel2007);

                ExcelExporter.Export(MtdGrid, wb);
                if (SelectedDatabases.Count == 1)
                    wb.Worksheets[0].Rows[0].Cells[0].Value =
                        Constants.TheUser.GetDatabaseDescription(SelectedDatabases[0]);

                int resp = Methods.GetYesNo("Would you like to save or email the spreadsheet?", Title, "Save", "Email");
                // -1 means the prompt was dismissed, 1 means Save, and any other answer goes to
                // the email branch.
                if (resp == -1) return;

                if (resp == 1)
                {
                    string fileName = Methods.GetFilePath("Save " + Title + " Spreadsheet",
                        TheUser.GetLastStatSaveLocation(),
                        Title + " as of " + FileText + ".xlsx", Constants.ExcelFileFilter);
                    // An empty path means the save dialog was cancelled.
                    if (fileName.Length == 0)
                        return;

                    wb.Save(fileName);
                    TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(Path.GetDirectoryName(fileName)));
                    if (Methods.GetYesNo("Would you like to open the file now?", Title, false))
                        System.Diagnostics.Process.Start(fileName);
                }
                else
                {
                    // The email copy is written to the user's spool folder, and after the send
                    // attempt it is deleted whether or not the send succeeded.
                    FileInfo fi =
                        new FileInfo(Path.Combine(TheUser.SpoolPath,
                            Title + " as of " + FileText + ".xlsx"));
                    wb.Save(fi.FullName);
                    Success s = TheUser.SendEmailToUser(Title, "Your spreadsheet is attached", fi.FullName);
                    if (s.Value)
                        Methods.DisplayMsg("Your report should arrive in your inbox shortly.", "", false);
                    else if (s.Reason.Length > 0)
                        Methods.DisplayMsg(s.Reason, "Email Spreadsheet", true);

                    fi.Delete();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "MtdSummaryView.SpreadSheet");
            }
        }

        private void LocationEditor_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            LocationSearch();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// A click while the worker is busy only requests cancellation and returns. The wait cursor
        /// set for a new run is reset in Bgw_RunWorkerCompleted, not here.
        /// </summary>
        private void RunButton_Click(object sender, EventArgs e)
        {
            if (Bgw.IsBusy)
            {
                Bgw.CancelAsync();
                return;
            }

            this.ShowWaitCursor();
            Run();
        }

        private void XlsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SpreadSheet();
            this.ShowDefaultCursor();
        }

        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // A null end date makes .Value throw. BackgroundWorker passes that exception to
            // RunWorkerCompleted as e.Error.
            RunSummary(DateEditor.DateFrom.Value);
        }

        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs whether the work finished or failed. On error the status message is cleared
            // before the exception is shown.
            Enable();
            this.ShowDefaultCursor();
            if (e.Error != null)
            {
                DisplayMsg("");
                Methods.DisplayEx(e.Error, "MtdSummaryView.RunSummary");
            }
        }

        /// <summary>
        /// Hides the three metadata columns, makes every cell read-only, and pins Category and
        /// Calculation to the left with blank captions. The fixed widths set after
        /// PerformAutoResize override the auto-sized widths.
        /// </summary>
        private void MtdGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            Ultra.HideGridCol(band, "StatCalcID", "Ordinal", "Details");

            StatHelp.FormatGrid(layout);

            foreach (UltraGridColumn ugc in band.Columns)
            {
                ugc.CellActivation = Activation.NoEdit;
                ugc.PerformAutoResize();
            }

            band.Columns["Category"].Header.Caption = "";
            band.Columns["Category"].CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

            band.Columns["Calculation"].Header.Caption = "";

            band.Columns["Category"].Header.Fixed = true;
            band.Columns["Calculation"].Header.Fixed = true;

            band.Columns["Category"].Width = 120;
            band.Columns["Calculation"].Width = 300;

            // Location columns start at index 5, matching the column order built in RunSummary.
            for (int i = 5; i <= band.Columns.Count - 1; i++)
            {
                band.Columns[i].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                band.Columns[i].Width = 120;
            }
        }

        private void MtdGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The hidden Details column supplies the tooltip on each Calculation cell.
            e.Row.Cells["Calculation"].ToolTipText = e.Row.GString("Details");

            // Rows whose calculation text starts with "*" are drawn bold and green in every
            // visible column except Category, which keeps its own bold column style.
            if (!e.Row.GString("Calculation").StartsWith("*")) return;

            foreach (UltraGridColumn cl in e.Row.Band.Columns)
            {
                if (cl.Hidden || cl.Key == "Category") continue;
                e.Row.Cells[cl.Key].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                e.Row.Cells[cl.Key].Appearance.ForeColor = Color.FromArgb(255, 0, 170, 0);
            }
        }
    }
}
