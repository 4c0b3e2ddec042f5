/*
 * Builds a grid of summary statistics for one end date and a set of locations, and exports that
 * grid to a spreadsheet that is either saved or emailed. Initialize loads location data and sets
 * defaults. Run then disables the tool controls and starts a background worker, whose DoWork calls
 * RunSummary to query calc lines and QuickStat values and fill a DataTable with five fixed columns
 * and twenty period columns. The completion handler binds that table on the UI thread, and the
 * grid's layout and row handlers then hide, caption, size and highlight its cells.
 * SelectedConsultants, SelectedDatabases, DataDt and FileText keep their values between runs and
 * link the search, run and export paths.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using NorroTra.Filters;
using NorroTra.Modules.Common;
using NorroTra.Modules.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ZendeTor;
using System.Windows.Forms;

namespace NorroTra.Modules.Stats
{
    public class QuickStatsSummaryView : UserControl
    {
        #region Designer

        private System.ComponentModel.IContainer components;
        private UltraFlowLayoutManager ToolPanelLayoutManager;
        private Panel ToolPanel;
        private DateSingle DateEditor;
        private Infragistics.Win.Misc.UltraLabel LocLabel;
        private SearchBox LocationEditor;
        private Infragistics.Win.Misc.UltraLabel DateRangeLabel;
        private UltraButton RunButton;
        private Panel GridPanel;
        /// <summary>
        /// Runs RunSummary off the UI thread. It is set up to accept cancellation requests, and its
        /// completion handler is where the controls are re-enabled.
        /// </summary>
        private System.ComponentModel.BackgroundWorker Bgw;
        private UltraGrid SumGrid;
        private UltraButton XlsButton;
        /// <summary>
        /// Used only by SpreadSheet, to copy the grid into a new workbook.
        /// </summary>
        private UltraGridExcelExporter ExcelExporter;

        /// <summary>
        /// Set by Initialize and passed to Helpers.LocationSearch on each location search.
        /// </summary>
        private UltraToolTipManager ToolTipManager { get; set; }

        #endregion

        #region Constructors

        public QuickStatsSummaryView()
        {
            // Creates the child controls and wires the button, search, grid and worker handlers,
            // so it must run before anything else touches a control.
            InitializeComponent();

            // Both lists start empty, which the query treats as no location filter (All
            // Locations).
            SelectedConsultants = new List<string>();
            SelectedDatabases = new List<int>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// RunSummary raises its two progress messages from the worker thread, so subscribers get
        /// those off the UI thread. The empty message that clears them comes on the UI thread, from
        /// the completion handler.
        /// </summary>
        public event EventHandler<TextEventArgs> OnDisplayMsg;

        /// <summary>
        /// Consultant names sent to the query as one comma-joined string. They are also expanded
        /// into location ids by RunSummary.
        /// </summary>
        public List<string> SelectedConsultants { get; set; }
        /// <summary>
        /// Location ids sent to the query as one comma-joined string. When exactly one id is
        /// present, the exported sheet is relabelled.
        /// </summary>
        public List<int> SelectedDatabases { get; set; }
        /// <summary>
        /// SumGrid_InitializeLayout reads Value from this, so a date must be set whenever a table
        /// is bound.
        /// </summary>
        public DateTime? DateFrom => DateEditor.DateFrom;

        private IUserInfo TheUser => Constants.TheUser;
        private string Title { get; set; }
        /// <summary>
        /// Null until the first successful RunSummary. SpreadSheet reads it for file names.
        /// </summary>
        private string FileText { get; set; }
        private ConsultantsAndLocations LocData { get; set; }
        /// <summary>
        /// Built on the worker thread and bound to the grid on the UI thread, after the worker
        /// ends.
        /// </summary>
        private DataTable DataDt { get; set; }
        /// <summary>
        /// True from Disable until Enable. Run uses it to tell a new run from a halt request.
        /// </summary>
        private bool Running { get; set; }

        #endregion

        #region Initialization

        /// <summary>
        /// Call once after construction and before Run or any location search. It stores the title
        /// and tooltip manager, loads location data and sets the default date and grid drawing.
        /// </summary>
        public void Initialize(string title, UltraToolTipManager toolTipManager)
        {
            Title = title;
            ToolTipManager = toolTipManager;

            LocationEditor.ShowSearchButton();
            LocationEditor.AllowClearAutoDisplay = Infragistics.Win.DefaultableBoolean.False;
            // LocData is loaded once here. Location searches and consultant expansion both depend
            // on it, so Initialize must run before Run.
            LocData = TheUser.GetConsultantsAndLocations();
            // Only the editor text is set here; the selection lists are left as they are.
            LocationEditor.DisplayText = "All Locations";

            // The end date defaults to yesterday, matching the designer's Yesterday setting.
            DateEditor.DateFrom = DateTime.Now.Date.AddDays(-1);

            // App styling and OS themes are turned off for the grid, and a custom draw filter is
            // attached for its borders.
            SumGrid.UseAppStyling = false;
            SumGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            SumGrid.DrawFilter = new BordersDrawFilter();
        }

        #endregion

        #region Public

        public void Run()
        {
            // A second Run while the worker is busy only asks it to cancel and returns. The Halt
            // button text set in Disable depends on this path.
            if (Running)
            {
                if (!Bgw.CancellationPending)
                {
                    Bgw.CancelAsync();
                }
                return;
            }

            // Disable sets Running before the worker starts, so any click during the run goes to
            // the cancel path above rather than calling RunWorkerAsync on a busy worker.
            Disable();
            Bgw.RunWorkerAsync();
        }

        #endregion

        #region Private

        private void DisplayMsg(string msg)
        {
            // With no subscriber, the message is dropped.
            OnDisplayMsg?.Invoke(this, new TextEventArgs(msg));
        }

        /// <summary>
        /// Runs on the worker thread with the end date read in Bgw_DoWork. It loads the calc lines
        /// for the user's stat set and the QuickStats for that date, alliance and selection. It
        /// then rebuilds DataDt with one row per calc line that has data.
        /// </summary>
        private void RunSummary(DateTime statDate)
        {
            List<QuickStat> list;
            List<StatSetCalcListItem> calcLines;
            string category;
            List<string> months;

            var alliance = TheUser.Location.AllianceID;

            // Locations owned by each selected consultant are merged into SelectedDatabases,
            // skipping any already present. The list is kept between runs, so ids added here stay
            // on later runs.
            if (SelectedConsultants.Count > 0)
            {
                foreach (string s in SelectedConsultants)
                {
                    foreach (Database location in LocData.Locations.Where(x => x.Consultant == s))
                    {
                        if (!SelectedDatabases.Contains(location.ID))
                        {
                            SelectedDatabases.Add(location.ID);
                        }
                    }
                }
            }

            // This order sets the column order after the five fixed columns.
            // SumGrid_InitializeLayout indexes columns from 5 on, so new fixed columns must go
            // before these.
            months = new List<string>() { "DAY", "WTD", "MTD", "YTD", "Total3", "Avg3", "Total12", "Avg12" };
            for (var i = 1; i <= 12; i++)
            {
                months.Add("Month" + i.ToString());
            }

            try
            {
                using (var bp = new CommonBp(TheUser.ConnectionString))
                {
                    // The calc lines give each row its order, description, details text and
                    // StatType.
                    calcLines = bp.GetStatSetCalcItemList(TheUser.Location.StatSetID);
                }

                using (var bp = new StatBp(TheUser.ConnectionString))
                {
                    DisplayMsg("Retrieving MTD Summary data ...");
                    list = bp.GetQuickStats(statDate, 0, alliance, SelectedConsultants.AddCommas(), SelectedDatabases.AddCommas());
                }
                
                DisplayMsg("Displaying summary data ...");

                // The previous table is disposed before it is rebuilt, so the grid must not still
                // use it past this point. It is rebound in Bgw_RunWorkerCompleted.
                if (DataDt != null)
                {
                    DataDt.Dispose();
                    DataDt = null;
                }

                DataDt = new DataTable();
                // The five fixed columns take indexes 0 to 4. The twenty entries of months then
                // take indexes 5 to 24.
                DataDt.Columns.Add("StatCalcID", typeof(int));
                DataDt.Columns.Add("Ordinal", typeof(int));
                DataDt.Columns.Add("Category");
                DataDt.Columns.Add("Calculation");
                DataDt.Columns.Add("Details");
                foreach (var s in months)
                {
                    DataDt.Columns.Add(s);
                }
                // Holds the category of the last row written. Starting empty means the first
                // non-empty category is always written.
                var cat = "";

                // Only calc lines that have a matching QuickStat become rows. Rows are added in
                // DisplayOrdinal order, and the grid does not sort them again unless a header is
                // clicked.
                foreach (var line in calcLines.OrderBy(x => x.DisplayOrdinal))
                {
                    // This is a deferred query, so Any and each First call scan list again. Only
                    // the first matching QuickStat supplies values.
                    var items = list.Where(x => x.StatCalcID == line.StatCalcID);

                    if (items.Any())
                    {
                        // The category text is written only on the first row of each run of lines
                        // that share a category. Later rows in the run get an empty cell, so the
                        // grid reads as grouped without using real grouping.
                        category = calcLines.GetCategory(line.StatCalcID);
                        // Example: lines A and B in "Sales" followed by C in "Costs" give the
                        // cells "Sales", "" and "Costs".
                        if (category == cat)
                        {
                            category = "";
                        }
                        else
                        {
                            cat = category;
                        }

                        // "@Today" in a description is replaced with the chosen end date.
                        var row = DataDt.Rows.Add(line.StatCalcID, line.DisplayOrdinal, category, line.Description.Replace("@Today", statDate.NiceDate()), line.Details);
                        foreach (var s in months)
                        {
                            // A cell stays empty when the value string is empty or the StatType is
                            // not one of the four cases below.
                            row[s] = "";
                            // Each column key is read by reflection as a property of the same name
                            // on QuickStat, so every name in months must exist there. A missing
                            // property name would throw here and be caught below, leaving the
                            // table partly filled.
                            var value = (items.First()).GetType().GetProperty(s).GetValue(items.First(), null).ToString();
                            // Value strings are parsed with Convert.ToDecimal under the current
                            // culture. A non-numeric string throws, and the catch below handles
                            // it.
                            switch (line.StatType)
                            {
                                case "Money":
                                    if (value.Length > 0)
                                    {
                                        // Formats as currency in the current culture; for example,
                                        // 1234.5 shows as $1,234.50 under en-US.
                                        row[s] = Convert.ToDecimal(value).ToString("c");
                                    }

                                    break;
                                case "Percent":
                                    if (value.Length > 0)
                                    {
                                        // Percent values are rounded to two places and a sign is
                                        // added, e.g. 12.345 becomes "12.35%". The value is not
                                        // multiplied by 100.
                                        row[s] = Math.Round(Convert.ToDecimal(value), 2).ToString() + "%";
                                    }

                                    break;
                                case "Average":
                                    if (value.Length > 0)
                                    {
                                        // Example: 3.456 becomes "3.46", with no sign added.
                                        row[s] = Math.Round(Convert.ToDecimal(value), 2).ToString();
                                    }

                                    break;
                                case "Count":
                                    if (value.Length > 0)
                                    {
                                        // Count values are shown whole; a fraction, such as a
                                        // month's average, is rounded as QuickStats rounds it.
                                        row[s] = Convert.ToInt32(Convert.ToDecimal(value)).ToString().FormatIntStr();
                                    }

                                    break;
                            }
                        }
                    }
                }

                // FileText is reused in the names of saved and emailed files. It is set only when
                // the whole build succeeds.
                FileText = Title + " Summary All as of " + statDate.NiceDate();
            }
            catch (Exception ex)
            {
                // The error is logged here. It is then rethrown so that the worker passes it to
                // Bgw_RunWorkerCompleted as e.Error, where the grid is left unbound.
                Methods.LogError("QuickStatsSummaryView.RunSummary", ex);
                throw;
            }
        }


        /// <summary>
        /// RunButton stays enabled, so it can act as the Halt button during the run.
        /// </summary>
        private void Disable()
        {
            Running = true;
            RunButton.Text = "Halt";
            DateEditor.Enabled = false;
            SumGrid.Enabled = false;
        }

        /// <summary>
        /// Called only from Bgw_RunWorkerCompleted, once the worker has ended, whether it finished
        /// or failed.
        /// </summary>
        private void Enable()
        {
            Running = false;
            RunButton.Text = "Run";
            DateEditor.Enabled = true;
            SumGrid.Enabled = true;
        }

        /// <summary>
        /// Exports whatever the grid currently holds. Errors here are shown to the user through
        /// DisplayEx, not rethrown.
        /// </summary>
        private void SpreadSheet()
        {
            try
            {
                var excelWorkbook = new Workbook();
                // Matches the .xlsx extension used for both the saved and the emailed file.
                excelWorkbook.SetCurrentFormat(WorkbookFormat.Excel2007);
                ExcelExporter.Export(SumGrid, excelWorkbook);
                // When exactly one location is chosen, the exported sheet's first cell is replaced
                // with that location's description.
                if (SelectedDatabases.Count == 1)
                {
                    // This overwrites the first cell of the first row of the first worksheet.
                    excelWorkbook.Worksheets[0].Rows[0].Cells[0].Value = Constants.TheUser.GetDatabaseDescription(SelectedDatabases[0]);
                }

                var choice = Methods.GetYesNo("Would you like to save or email the spreadsheet?", Title, "Save", "Email");

                // GetYesNo returns -1 for cancel and 1 for Save. Any other value is treated as
                // Email.
                if (choice == -1)
                {
                    return;
                }

                if (choice == 1)
                {
                    // The dialog opens in the last folder recorded for stat saves and suggests a
                    // name built from Title and FileText.
                    var path = Methods.GetFilePath($"Save {Title} Spreadsheet", TheUser.GetLastStatSaveLocation(), $"{Title} as of {FileText}" + ".xlsx", Constants.ExcelFileFilter);
                    // An empty path means the save dialog was cancelled.
                    if (path.Length == 0)
                    {
                        return;
                    }

                    excelWorkbook.Save(path);
                    TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(Path.GetDirectoryName(path)));
                    if (Methods.GetYesNo("Would you like to open the file now?", Title, false))
                    {
                        // Opens the saved file with the program that the system associates with
                        // .xlsx.
                        Process.Start(path);
                    }
                }
                else
                {
                    // The email copy is written to the user's spool folder and deleted once
                    // sending returns, whether it succeeded or not.
                    var file = new FileInfo(Path.Combine(TheUser.SpoolPath, $"{Title} as of {FileText}" + ".xlsx"));
                    excelWorkbook.Save(file.FullName);
                    var success = TheUser.SendEmailToUser(Title, "Your spreadsheet is attached", file.FullName);
                    // Value reports whether the send succeeded, and Reason holds the message to
                    // show when it did not.
                    if (success.Value)
                    {
                        Methods.DisplayMsg("Your report should arrive in your inbox shortly.", "", false);
                    }
                    else
                    {
                        // A failed send with an empty reason shows no message.
                        if (success.Reason.Length > 0)
                        {
                            Methods.DisplayMsg(success.Reason, "Email Spreadsheet");
                        }
                    }

                    file.Delete();
                }
            }
            catch (Exception ex)
            {
                // Errors from export, save, email or delete are all shown here, and the method
                // returns normally.
                Methods.DisplayEx(ex, "QuickStatsSummaryView.SpreadSheet");
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The selection lists and LocData are handed to Helpers.LocationSearch, and a true result
        /// leads straight to Run.
        /// </summary>
        private void LocationEditor_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            // A successful location search starts a run at once. Otherwise the wait cursor is
            // cleared here, since no worker will clear it.
            if (Helpers.LocationSearch(LocationEditor, ToolTipManager, LocData, SelectedConsultants, SelectedDatabases, true))
            {
                Run();
            }
            else
            {
                this.ShowDefaultCursor();
            }
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            // The wait cursor is cleared by Bgw_RunWorkerCompleted. On the halt path it stays
            // until the running worker ends.
            this.ShowWaitCursor();
            Run();
        }

        private void XlsButton_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored after SpreadSheet returns, including after its prompts
            // and any early return.
            this.ShowWaitCursor();
            // SpreadSheet catches its own errors, so the default cursor is always restored on the
            // next line.
            SpreadSheet();
            this.ShowDefaultCursor();
        }

        #endregion

        #region Background

        /// <summary>
        /// Any exception thrown by RunSummary ends the worker and reaches the completion handler as
        /// e.Error.
        /// </summary>
        private void Bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The worker reads the end date when it starts. DateEditor is disabled during the run,
            // so the value stays fixed.
            RunSummary(DateEditor.DateFrom.Value);
        }

        private void Bgw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This runs on the UI thread after the worker ends, so binding and re-enabling
            // controls happen here. The export button shows only when a table is bound.
            SumGrid.DataSource = e.Error == null ? DataDt : null;
            DisplayMsg("");
            Enable();
            XlsButton.Visible = (SumGrid.DataSource != null);
            this.ShowDefaultCursor();
            if (e.Error != null)
            {
                // The message is shown after the controls are enabled again.
                Methods.DisplayEx(e.Error, "QuickStatsSummaryView.RunSummary");
            }
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// Columns are found by the keys RunSummary gave them, so a renamed key in RunSummary must
        /// be renamed here as well.
        /// </summary>
        private void SumGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;

            var band = layout.Bands[0];
            // Total3 is built and filled but never shown. The other hidden columns carry ids, sort
            // order and tooltip text.
            band.HideGridCol("StatCalcID", "Ordinal", "Details", "Total3");
            layout.FormatGrid();
            layout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;

            foreach (var col in band.Columns)
            {
                // All cells are read-only, even though the designer sets the cell click action to
                // edit.
                col.CellActivation = Activation.NoEdit;
                col.PerformAutoResize();
            }

            band.Columns["Category"].Header.Caption = "";
            band.Columns["Category"].CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

            band.Columns["Calculation"].Header.Caption = "";

            band.Columns["Category"].Header.Fixed = true;
            band.Columns["Calculation"].Header.Fixed = true;
            // These widths are set after PerformAutoResize, so they replace the auto size for
            // these two columns.
            band.Columns["Category"].Width = 120;
            band.Columns["Calculation"].Width = 300;
           
            band.Columns["Avg3"].SetColHeader("Previous 3 Mo. Avg");
            band.Columns["Total12"].SetColHeader("Previous 12 Mo. Total");
            band.Columns["Avg12"].SetColHeader("Previous 12 Mo. Avg");

            //set month column headings
            var date = DateFrom.Value.FirstDayOfMonth().AddMonths(-12);
            for (var i = 1; i <= 12; i++)
            {
                // Each heading is the first three letters of the month name, a space and the
                // four-digit year.
                band.Columns["Month" + i.ToString()].Header.Caption = Constants.GetMonthName(date.Month, false).Left(3) + " " + date.Year;
                date = date.AddMonths(1);
            }

            //set column alignment and widths
            for (var i = 5; i <= band.Columns.Count - 1; i++)
            {
                band.Columns[i].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                band.Columns[i].Width = 120;
            }
        }

        /// <summary>
        /// Runs for each row as the grid binds it, after the column layout has been set.
        /// </summary>
        private void SumGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The Details text shows as the tooltip on the Calculation cell.
            e.Row.Cells["Calculation"].ToolTipText = e.Row.GString("Details");

            // Lines whose description starts with "*" are drawn bold and green in every visible
            // column except Category.
            if (e.Row.GString("Calculation").StartsWith("*"))
            {
                foreach (UltraGridColumn column in e.Row.Band.Columns)
                {

                    // Hidden columns are skipped, and Category keeps its bold-only look from the
                    // layout.
                    if (!column.Hidden && column.Key != "Category")
                    {
                        e.Row.Cells[column.Key].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        e.Row.Cells[column.Key].Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 0, 170, 0);
                    }
                }
            }
        }

        #endregion



        /// <summary>
        /// components holds the layout manager and the Excel exporter. The child controls are
        /// disposed through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a tool panel docked at the top holds the editors and buttons, and a
        /// panel filling the rest holds the grid. XlsButton starts hidden until a run binds a
        /// table.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ToolPanelLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ToolPanel = new System.Windows.Forms.Panel();
            this.LocLabel = new Infragistics.Win.Misc.UltraLabel();
            this.LocationEditor = new SearchBox();
            this.DateRangeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DateEditor = new DateSingle();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.XlsButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.SumGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.ExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelLayoutManager)).BeginInit();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).BeginInit();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SumGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanelLayoutManager
            // 
            this.ToolPanelLayoutManager.ContainerControl = this.ToolPanel;
            this.ToolPanelLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ToolPanelLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToolPanel.Controls.Add(this.LocLabel);
            this.ToolPanel.Controls.Add(this.LocationEditor);
            this.ToolPanel.Controls.Add(this.DateRangeLabel);
            this.ToolPanel.Controls.Add(this.DateEditor);
            this.ToolPanel.Controls.Add(this.RunButton);
            this.ToolPanel.Controls.Add(this.XlsButton);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(913, 37);
            this.ToolPanel.TabIndex = 0;
            // 
            // LocLabel
            // 
            appearance1.TextHAlignAsString = "Right";
            this.LocLabel.Appearance = appearance1;
            this.LocLabel.AutoSize = true;
            this.LocLabel.Location = new System.Drawing.Point(5, 10);
            this.LocLabel.Name = "LocLabel";
            this.LocLabel.Size = new System.Drawing.Size(72, 19);
            this.LocLabel.TabIndex = 18;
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
            this.LocationEditor.Size = new System.Drawing.Size(235, 26);
            this.LocationEditor.TabIndex = 0;
            this.LocationEditor.OnSearch += new System.EventHandler<TextEventArgs>(this.LocationEditor_OnSearch);
            // 
            // DateRangeLabel
            // 
            this.DateRangeLabel.AutoSize = true;
            this.DateRangeLabel.Location = new System.Drawing.Point(322, 10);
            this.DateRangeLabel.Name = "DateRangeLabel";
            this.DateRangeLabel.Size = new System.Drawing.Size(70, 19);
            this.DateRangeLabel.TabIndex = 9;
            this.DateRangeLabel.Text = "End Date";
            // 
            // DateEditor
            // 
            this.DateEditor.AutoSize = true;
            this.DateEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateEditor.DateFrom = new System.DateTime(2022, 7, 7, 0, 0, 0, 0);
            this.DateEditor.DateNullable = true;
            this.DateEditor.DateSingleValue = DateSingleValue.Yesterday;
            this.DateEditor.DropDownVisible = true;
            this.DateEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateEditor.Location = new System.Drawing.Point(397, 6);
            this.DateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DateEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DateEditor.Name = "DateEditor";
            this.DateEditor.RangeEditorVisible = true;
            this.DateEditor.Size = new System.Drawing.Size(255, 26);
            this.DateEditor.StyleSetName = "";
            this.DateEditor.TabIndex = 1;
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(657, 5);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(75, 29);
            this.RunButton.TabIndex = 2;
            this.RunButton.Text = "Run";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // XlsButton
            // 
            appearance5.Image = global::NorroTra.Properties.Resources.file_excel;
            this.XlsButton.Appearance = appearance5;
            this.XlsButton.AutoSize = true;
            this.XlsButton.Location = new System.Drawing.Point(737, 6);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.Size = new System.Drawing.Size(26, 26);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 20;
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new System.EventHandler(this.XlsButton_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.SumGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 37);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(913, 344);
            this.GridPanel.TabIndex = 8;
            // 
            // SumGrid
            // 
            this.SumGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.SumGrid.DisplayLayout.Appearance = appearance7;
            this.SumGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.SumGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.SumGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SumGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.SumGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.SumGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SumGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.SumGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.SumGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SumGrid.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Highlight;
            appearance26.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.SumGrid.DisplayLayout.Override.ActiveRowAppearance = appearance26;
            this.SumGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.SumGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.SumGrid.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.SumGrid.DisplayLayout.Override.CellAppearance = appearance27;
            this.SumGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.SumGrid.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.SumGrid.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            appearance6.TextHAlignAsString = "Left";
            this.SumGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.SumGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.SumGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.SumGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.SumGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SumGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance3;
            this.SumGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.SumGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.SumGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.SumGrid.Location = new System.Drawing.Point(5, 3);
            this.SumGrid.Name = "SumGrid";
            this.SumGrid.Size = new System.Drawing.Size(905, 338);
            this.SumGrid.TabIndex = 0;
            this.SumGrid.Text = "ultraGrid1";
            this.SumGrid.InitializeLayout += new InitializeLayoutEventHandler(this.SumGrid_InitializeLayout);
            this.SumGrid.InitializeRow += new InitializeRowEventHandler(this.SumGrid_InitializeRow);
            // 
            // Bgw
            // 
            this.Bgw.WorkerSupportsCancellation = true;
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // QuickStatsSummaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "QuickStatsSummaryView";
            this.Size = new System.Drawing.Size(913, 381);
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelLayoutManager)).EndInit();
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).EndInit();
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SumGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
