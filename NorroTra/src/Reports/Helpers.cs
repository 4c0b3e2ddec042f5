/*
 * Builds and shows report screens for the signed-in user. It covers printable DevExpress reports
 * for account ledgers and log entries, a deficiency grid, and charge and claim history grids, plus
 * a picker for consultants and locations. The history views follow one path: rows are read through
 * ChargeBp or ClaimBp, loaded into a RepGridView, and laid out by FormatChargeMemoGrid or
 * FormatClaimMemoGrid. A toolbar handler is then attached; it reads back the ids stored on the
 * grid with SetValue, reloads the grid after a memo is entered, and prints through LogEntryReport.
 * LocationSearch fills the caller's selection lists in place and then calls DisplaySelected to
 * summarize them in the editor.
 */
using DevExpress.XtraReports.UI;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using ZalmeTec;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.Reports
{
    /// <summary>
    /// Stateless helper class; every method takes what it needs as arguments or reads it through
    /// TheUser.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// Reads Constants.TheUser on every access, so connection strings, presenter and location
        /// always come from the current user at call time.
        /// </summary>
        private static IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        /// <summary>
        /// Picks the ledger layout from the summary flag (true gives AccountLedgerSummaryReport,
        /// false gives AccountLedgerReport), fills parameters and data sources, renders it, and
        /// opens it in a report view tied to the patient.
        /// </summary>
        public static void RunAccountSummary(int patientId, bool summary, string dateText, 
            List<ObjAndCode> parms, List<AccountLedger> ledgers, List<LedgerPayment> patientPmts, 
            List<LedgerPayment> insPmts, decimal? credit)
        {
            XtraReport report = null;
            if (summary) report = new AccountLedgerSummaryReport();
            else report = new AccountLedgerReport();
            // Company-level parameters are applied first, then DateText, then each caller-supplied
            // code/value pair in list order.
            report.ApplyRptCompanyParams();
            report.ApplyRptParam("DateText", dateText);
            foreach (ObjAndCode parm in parms)
            {
                report.ApplyRptParam(parm.Code, parm.Object);
            }
            // The ledger rows feed the main report body; the payment lists feed named subreports
            // below.
            report.DataSource = ledgers;
            // A null list leaves that subreport's data source as the layout defines it. The cast
            // expects the layout to contain an XRSubreport with exactly this name.
            if (patientPmts != null)
            {
                XRSubreport sub = (XRSubreport)report.FindControl("PatientPmtSubReport", true);
                sub.ReportSource.DataSource = patientPmts;
            }
            if (insPmts != null)
            {
                XRSubreport sub = (XRSubreport)report.FindControl("InsPmtSubReport", true);
                sub.ReportSource.DataSource = insPmts;
            }
            // The Credit parameter is set only when a value is supplied, so a null credit keeps
            // the report's own default.
            if (credit != null)
            {
                report.ApplyRptParam("Credit", credit.Value);
            }
            // Pages are generated before the view is initialized, so the preview opens with
            // content already built.
            report.CreateDocument();
            IReportView view = Constants.TheUser.GetReportView();
            // The patient id and the attachment text travel with the view; the remaining arguments
            // are passed empty or null.
            view.Initialize(report, patientId, "Account Ledger", "Your report is attached", "", true, null, "", null);
            // Shown through DisplayForm, whereas LogEntryReport wraps its view in a ControlForm
            // and loads it through SlickLoadForm.
            Constants.TheUser.DisplayForm((Control)view, "Account Ledger");
        }

        /// <summary>
        /// Shared print path for both history grids. The options string carries the grid's DateText
        /// line, the time is stamped when the report is built, and patient id 0 is passed because
        /// no patient is attached.
        /// </summary>
        public static void LogEntryReport(List<LogEntry> data, string company, string title, string options)
        {
            XtraReport report = new LogEntryReport();
            report.ApplyRptParam("Company", company);
            report.ApplyRptParam("Title", title);
            report.ApplyRptParam("Options", options);
            report.ApplyRptParam("CurrentTime", DateTime.Now.NiceDateTime());
            report.DataSource = data;
            report.CreateDocument();
            IReportView view = TheUser.GetReportView();
            // The hosting form is created from the view before the view is initialized, then
            // loaded after it.
            ControlForm form = ((Control)view).InitializeForm("Report", true, true);
            view.Initialize(report, 0, title, "Your report is attached", "", true, null, "", null);
            TheUser.MainPresenter.SlickLoadForm(form);
        }

        /// <summary>
        /// Creates the RepGrid UI for the Deficiency Report
        /// </summary>
        public static void DeficiencyReport(RepGridView DefRepGrid, ControlForm DefRepForm, DataTable DefDT)
        {
            // The Initialized flag keeps repeated runs on the same grid from adding the three
            // toolbar buttons a second time.
            if (!DefRepGrid.Initialized)
            {
                UltraToolbarsManager defTbm = DefRepGrid.Tbm;
                defTbm.AddToolbarButton("exit", "Close", Methods.GetAppImage(Images.Img.Exit16));
                defTbm.AddToolbarButton("export", "Export Spreadsheet", Methods.GetAppImage("xls"));
                defTbm.AddToolbarButton("print", "Print", Methods.GetAppImage(Images.Img.Printer16));
                DefRepGrid.Initialized = true;
            }
            // The band is fetched once, outside the try blocks, so all three phases below share
            // it.
            UltraGridBand DefGridBand = DefRepGrid.GetBand(0);
            try
            {
                // Each phase has its own try block and label for DisplayEx. A failure while
                // loading or formatting ends the method before the form is shown.
                DefRepGrid.SetGridDt(DefDT);
                // The grid caption is the row count, so 12 rows give "12 Deficiencies".
                DefRepGrid.Grid.Text = DefDT.Rows.Count.ToString() + " Deficiencies";
                // Every column is hidden first and only the listed ones are shown, so extra
                // columns in the table stay out of view.
                DefGridBand.HideGridCols();
                DefGridBand.ShowGridCols("Deficiency", "ChargeID", "PatLabel", "BillToID",
                    "CarrierID", "ChargeDate", "RendProvID", "ReferProvID", "CPTCode", "Mod1", "Mod2", "Mod3", "Mod4",
                    "Units", "UnitPrice", "SubTotal", "Total", "PatPaid", "PriPaid");
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("DeficiencyReport.CreateRepGrid", ex.Message, false);
                return;
            }
            try
            {
                DefGridBand.Columns["ChargeID"].FormatFuncColumn(Methods.GetAppImage(Images.Img.DocumentLines16), "Charge #", ButtonDisplayStyle.Always, ColumnStyle.EditButton);
                DefGridBand.Columns["PatLabel"].ShowPatFuncButton("Patient");
                DefGridBand.Columns["CaseTypeID"].FormatCaseTypeColumn("Case", false);
                DefGridBand.Columns["BillToID"].FormatBillToColumn("Bill To", false);
                DefGridBand.Columns["CarrierID"].FormatCarrierColumn("Carrier", false, true);
                DefGridBand.Columns["ChargeDate"].FormatDateColumn("Date", ColumnStyle.Date, false, true);
                DefGridBand.Columns["RendProvID"].FormatDoctorColumn("Rend.", false);
                DefGridBand.Columns["ReferProvID"].FormatDoctorColumn("Refer.", false);
                DefGridBand.SetColHeader("PatPaid", "Pat Pmt");
                DefGridBand.SetColHeader("PriPaid", "Pri Pmt");
                // Currency formatting and sizing run after the per-column formats, so sizing
                // measures the final columns.
                DefRepGrid.Grid.ApplyCurrencyFormatToCols();
                DefRepGrid.Grid.SizeUltraGrid();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("DeficiencyReport.FormatRepGrid", ex.Message, false);
                return;
            }
            try
            {
                TheUser.MainPresenter.SlickLoadForm(DefRepForm);
                // The Deficiency width check runs only after the form has been loaded.
                DefGridBand.CheckColWidth("Deficiency", 200);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("DeficiencyReport.Display", ex.Message, false);
            }
        }

        /// <summary>
        /// Displays the memos for a charge.
        /// </summary>
        public static void ViewChargeHistory(RepGridView myRepGrid, List<int> ChargeIDs)
        {
            // Reload path used after a memo is entered: the existing grid is refilled from the
            // database. It is not given new toolbar buttons or a handler.
            string dos = "";
            DataTable dt = new DataTable();
            dt.Columns.Add("ChargeID", typeof(int));
            dt.Columns.Add("Entered", typeof(DateTime));
            dt.Columns.Add("User");
            dt.Columns.Add("Description");
            try
            {
                using (var adl = new ChargeBp(TheUser.ConnectionString))
                {
                    foreach (int id in ChargeIDs)
                    {
                        // History for each charge is read newest first and appended charge by
                        // charge; FormatChargeMemoGrid then sorts the whole grid.
                        var history = adl.GetChargeHistory(id).OrderByDescending(x => x.Entered).ToList();
                        foreach (var item in history)
                        {
                            dt.Rows.Add(id, item.Entered, item.User, item.Description);
                        }
                        if (dos.Length == 0)
                        {
                            var charge = adl.GetChargeRaw(id);
                            dos = "DOS: " + charge.ChargeDate.NiceDate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ViewChargeHistory", ex.Message, false);
                return;
            }
            // The ChargeID column is shown only when more than one charge is listed.
            myRepGrid.SetGridDt(dt);
            FormatChargeMemoGrid(myRepGrid.Grid, (ChargeIDs.Count > 1));
        }

        /// <summary>
        /// Opens a new history window. A positive ChargeID is merged into ChargeIDs, and a non-null
        /// list passed in is changed in place. Example: ChargeID 5 with [3] gives [3, 5]; ChargeID
        /// 5 with [5] stays [5].
        /// </summary>
        public static void ViewChargeHistory(int PatientID, int ChargeID, List<int> ChargeIDs)
        {
            string dos = "";
            DataTable dt = new DataTable();
            dt.Columns.Add("ChargeID", typeof(int));
            dt.Columns.Add("Entered", typeof(DateTime));
            dt.Columns.Add("User");
            dt.Columns.Add("Description");
            try
            {
                if (ChargeID > 0)
                {
                    if (ChargeIDs == null) ChargeIDs = new List<int>();
                    if (!ChargeIDs.Contains(ChargeID))
                        ChargeIDs.Add(ChargeID);
                }
                // When ChargeID is 0 or less and no list is given, the method ends without any
                // message or window.
                if (ChargeIDs == null) return;
                using (var adl = new ChargeBp(TheUser.ConnectionString))
                {
                    foreach (int id in ChargeIDs)
                    {
                        var history = adl.GetChargeHistory(id).OrderByDescending(x => x.Entered).ToList();
                        foreach (var item in history)
                        {
                            dt.Rows.Add(id, item.Entered, item.User, item.Description);
                        }
                        // Only the first charge in list order is read for its date, so the DOS
                        // line reflects that charge alone.
                        if (dos.Length == 0)
                        {
                            var charge = adl.GetChargeRaw(id);
                            dos = "DOS: " + charge.ChargeDate.NiceDate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ViewChargeHistory", ex.Message, false);
                return;
            }
            try
            {
                // With no history rows, a message is shown instead of a window. It says "this
                // charge" for one id and "these charges" for more.
                if (dt.Rows.Count == 0)
                {
                    Methods.DisplayMsg("There is no history to view for " + ((ChargeIDs.Count <= 1) ? "this charge" : "these charges") + ".", "Charge History", false);
                    return;
                }
                // Joins the ids for the grid title; [3, 5] gives "3, 5".
                string chgIDs = "";
                foreach (int id in ChargeIDs)
                {
                    chgIDs += (chgIDs.Length > 0 ? ", " : "") + id.ToString();
                }
                RepGridView myRepGrid = new RepGridView();
                // The form title uses the single ChargeID argument, while the grid title below
                // lists every id.
                ControlForm myRepForm = myRepGrid.InitializeForm(TheUser.MainPresenter.PatientFormTitle("History for Charge #" + ChargeID.ToString(), PatientID), true, true);
                myRepGrid.Initialize("History for Charge #" + chgIDs, "", null, null, null, "", "");
                // Values stored on the grid are read back by ChargeHistory_OnToolClick. ChargeIDs
                // is stored as this same list object.
                myRepGrid.SetValue("memo_context", "charge");
                myRepGrid.SetValue("ChargeIDs", ChargeIDs);
                myRepGrid.SetValue("PatientID", PatientID);
                // DateText holds the "DOS: ..." line, which the print handler passes to
                // LogEntryReport as its Options text.
                myRepGrid.DateText = dos;

                UltraToolbarsManager myTbm = myRepGrid.Tbm;
                myTbm.AddToolbarButton("exit", "&Close", Methods.GetAppImage(Images.Img.Exit16));
                myTbm.AddToolbarButton("print", "&Print", Methods.GetAppImage(Images.Img.Printer16));
                myTbm.AddToolbarButton("memo", "Enter &Memo", Methods.GetAppImage(Images.Img.MemoEdit16));
                myTbm.AddToolbarStateButton("hide_diag", "Hide Diagnosis Memos", Methods.GetAppImage(Images.Fa.Check), Methods.GetAppImage(Images.Fa.Times), "");
                // The handler is static and shared; it finds its grid through the sender.
                myRepGrid.OnToolClick += new EventHandler<ReportToolClickEventArgs>(ChargeHistory_OnToolClick);

                myRepGrid.SetGridDt(dt);
                // Rows size freely to fit multi-line memos, and the group-by box is hidden before
                // the shared formatting runs.
                myRepGrid.Grid.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
                myRepGrid.Grid.DisplayLayout.GroupByBox.Hidden = true;
                FormatChargeMemoGrid(myRepGrid.Grid, (ChargeIDs.Count > 1));
                TheUser.MainPresenter.SlickLoadForm(myRepForm);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ViewChargeHistory", ex.Message, false);
                return;
            }
        }

        /// <summary>
        /// Processes the user click
        /// </summary>
        private static void ChargeHistory_OnToolClick(object sender, ReportToolClickEventArgs e)
        {
            // The sender is the grid that raised the event, which the handler casts to
            // RepGridView.
            RepGridView myRepGrid = (RepGridView)sender;
            switch (e.ToolKey)
            {
                case "exit":
                    myRepGrid.ParentForm.Close();
                    break;
                case "print":
                    // Rebuilds LogEntry objects from the grid's rows, using the window text as the
                    // report title.
                    List<LogEntry> data = new List<LogEntry>();
                    foreach (var row in myRepGrid.Grid.Rows)
                    {
                        data.Add(new LogEntry(row.GDateTime("Entered"), row.GString("User"), row.GDescription()));
                    }
                    LogEntryReport(data, TheUser.Location.Company(), myRepGrid.ParentForm.Text, myRepGrid.DateText);
                    break;
                case "memo":
                    try
                    {
                        // The grid is refilled only when the memo dialog reports true; a cancelled
                        // dialog leaves the grid as it is.
                        List<int> cids = (List<int>)myRepGrid.GetValue("ChargeIDs");
                        if ((cids != null) && cids.ChargeMemoDialog())
                        {
                            ViewChargeHistory(myRepGrid, cids);
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("Reports.ChargeHistory_ToolClick.Memo", ex.Message, false);
                    }
                    break;
                case "hide_diag":
                    try
                    {
                        // Reads the state button's Checked value to choose the branch. Checked
                        // hides every row whose description starts with "Diagnosis" and changes
                        // the caption to "Show..."; unchecked shows those rows again.
                        StateButtonTool hidediag = (StateButtonTool)myRepGrid.Tbm.Tools["hide_diag"];
                        if (hidediag.Checked)
                        {
                            foreach (var row in myRepGrid.Grid.Rows)
                            {
                                string memo = row.GDescription();
                                if (memo.StartsWith("Diagnosis")) row.Hidden = true;
                            }
                            hidediag.SharedProps.Caption = "Show Diagnosis Memos";
                        }
                        else
                        {
                            foreach (var row in myRepGrid.Grid.Rows)
                            {
                                string memo = row.GDescription();
                                if (memo.StartsWith("Diagnosis")) row.Hidden = false;
                            }
                            hidediag.SharedProps.Caption = "Hide Diagnosis Memos";
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("Reports.ChargeHistory_ToolClick.HideDiag", ex.Message, false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Formats the grid for a Charge Memo UI
        /// </summary>
        private static void FormatChargeMemoGrid(UltraGrid grid, bool showChargeId)
        {
            // Shared layout for charge history grids, used both when a window is first opened and
            // when a grid is reloaded.
            UltraGridLayout layout = grid.DisplayLayout;
            UltraGridBand band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            if (showChargeId)
            {
                band.Columns["ChargeID"].FormatFuncColumn(Methods.GetAppImage(Images.Img.DocumentLines16), "Charge #", ButtonDisplayStyle.Always, ColumnStyle.EditButton);
            }
            else
            {
                band.Columns["ChargeID"].Hidden = true;
            }
            band.Columns["Entered"].FormatTimeStampColumn("Date", true);
            // A multi-line editor with scrollbars lets long memos be read and scrolled inside the
            // cell. A new editor is created on each call.
            UltraTextEditor desc = new UltraTextEditor() { AcceptsReturn = true, AcceptsTab = true, Multiline = true, Scrollbars = ScrollBars.Both };
            band.Columns["Description"].EditorComponent = desc;
            band.SetColStyle("Description", ColumnStyle.Edit);
            // The primary sort is Entered descending, so the newest entries come first. With
            // several charges, ChargeID is added as a secondary ascending sort without grouping.
            band.SortedColumns.Add(band.Columns["Entered"], true);
            if (showChargeId)
            {
                band.SortedColumns.Add(band.Columns["ChargeID"], false, false);
            }
            // The grid is sized before the auto-size and row-sizing overrides below are applied.
            grid.SizeUltraGrid();
            layout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            layout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            layout.Override.RowSizing = RowSizing.AutoFree;
            // Rows may grow up to 100 text lines to fit multi-line memos.
            layout.Override.RowSizingAutoMaxLines = 100;
            layout.Override.RowSpacingAfter = 2;
            layout.Override.RowSizingArea = RowSizingArea.EntireRow;
            layout.Override.CellMultiLine = DefaultableBoolean.True;
        }

        /// <summary>
        /// Displays the memos for a claim.
        /// </summary>
        public static void ViewClaimHistory(RepGridView myRepGrid, int ClaimID)
        {
            // Reload path after a claim memo is entered. The history is loaded in the order
            // ClaimBp returns it, while the window overload orders it newest first.
            using (var adl = new ClaimBp(TheUser.ConnectionString))
            {
                myRepGrid.SetGridDt(adl.GetClaimHistory(ClaimID).ObjListToDt<LogEntry>("", true));
            }
            FormatClaimMemoGrid(myRepGrid.Grid);
        }

        /// <summary>
        /// Opens a claim history window. Unlike the charge version, it opens even when the claim
        /// has no history and does not set DateText.
        /// </summary>
        public static void ViewClaimHistory(int PatientID, int ClaimID)
        {
            try
            {
                RepGridView myRepGrid = new RepGridView();
                // The claim id is kept on the grid so ClaimHistory_OnToolClick can read it back
                // for memo entry.
                ControlForm myRepForm = myRepGrid.InitializeForm(TheUser.MainPresenter.PatientFormTitle("History for Claim #" + ClaimID.ToString(), PatientID), true, true);
                myRepGrid.Initialize("History for Claim #" + ClaimID.ToString(), "", null, null, null, "", "");
                myRepGrid.SetValue("memo_context", "claim");
                myRepGrid.SetValue("ClaimID", ClaimID);

                UltraToolbarsManager myTbm = myRepGrid.Tbm;
                myTbm.AddToolbarButton("exit", "&Close", Methods.GetAppImage(Images.Img.Exit16));
                myTbm.AddToolbarButton("print", "&Print", Methods.GetAppImage(Images.Img.Printer16));
                myTbm.AddToolbarButton("memo", "Enter &Memo", Methods.GetAppImage(Images.Img.MemoEdit16));
                myRepGrid.OnToolClick += new EventHandler<ReportToolClickEventArgs>(ClaimHistory_OnToolClick);
                using (var adl = new ClaimBp(TheUser.ConnectionString))
                {
                    myRepGrid.SetGridDt(adl.GetClaimHistory(ClaimID).OrderByDescending(x => x.Entered).ToList().ObjListToDt<LogEntry>("", true));
                }
                myRepGrid.Grid.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
                myRepGrid.Grid.DisplayLayout.GroupByBox.Hidden = true;
                FormatClaimMemoGrid(myRepGrid.Grid);
                TheUser.MainPresenter.SlickLoadForm(myRepForm);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ViewClaimHistory", ex.Message, false);
            }
        }

        /// <summary>
        /// Claim layout differs from the charge layout: it hides column headers, turns off active
        /// and selected appearances through the overrides, and applies no sort.
        /// </summary>
        private static void FormatClaimMemoGrid(UltraGrid grid)
        {
            UltraTextEditor desc = new UltraTextEditor() { AcceptsReturn = true, AcceptsTab = true, Multiline = true, Scrollbars = ScrollBars.Both };

            UltraGridLayout layout = grid.DisplayLayout;
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            UltraGridBand band = layout.Bands[0];
            band.ColHeadersVisible = false;
            band.Columns["Entered"].FormatTimeStampColumn("Date", true);
            band.Columns["Description"].EditorComponent = desc;
            band.Columns["Description"].Style = ColumnStyle.Edit;
            // Sizing runs with explicit flags before the row-sizing overrides below are applied.
            grid.SizeUltraGrid(true, true, false, false, false, false, true, false, false, false, AutoFitStyle.None, 1);
            layout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            layout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            layout.Override.RowSizing = RowSizing.AutoFree;
            layout.Override.RowSizingAutoMaxLines = 100;
            layout.Override.RowSpacingAfter = 2;
            layout.Override.RowSizingArea = RowSizingArea.EntireRow;
            layout.Override.CellMultiLine = DefaultableBoolean.True;
        }

        /// <summary>
        /// Processes the user click
        /// </summary>
        private static void ClaimHistory_OnToolClick(object sender, ReportToolClickEventArgs e)
        {
            // Same flow as the charge handler, but there is no diagnosis toggle, and the memo
            // action works with a single claim id.
            RepGridView myRepGrid = (RepGridView)sender;
            switch (e.ToolKey)
            {
                case "exit":
                    myRepGrid.ParentForm.Close();
                    break;
                case "print":
                    List<LogEntry> data = new List<LogEntry>();
                    foreach (var row in myRepGrid.Grid.Rows)
                    {
                        data.Add(new LogEntry(row.GDateTime("Entered"), row.GString("User"), row.GDescription()));
                    }
                    LogEntryReport(data, TheUser.Location.Company(), myRepGrid.ParentForm.Text, myRepGrid.DateText);
                    break;
                case "memo":
                    try
                    {
                        // The value is unboxed from the object stored by SetValue, so it must have
                        // been stored as an int. Any failure is reported through DisplayEx.
                        int cid = (int)myRepGrid.GetValue("ClaimID");
                        if (cid.ClaimMemoDialog())
                        {
                            ViewClaimHistory(myRepGrid, cid);
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("ClaimHistory.Memo", ex.Message, false);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles the search for a Location selection in a search form. Returns false if
        /// the user cancels.
        /// </summary>
        public static bool LocationSearch(SearchBox LocationEditor, UltraToolTipManager ToolTipManager, ConsultantsAndLocations LocData, 
            List<string> SelectedConsultants, List<int> SelectedLocations, bool showLocations = true)
        {
            // Both the form and the view are disposed when the using blocks end. The selection
            // lists belong to the caller and are updated in place.
            using (ControlForm LSForm = new ControlForm())
            using (CorpSearchView LSView = new CorpSearchView())
            {
                LSForm.InitializeForm(LSView, "Select " + (showLocations ? "Locations" : "Consultants"));
                // The view is told whether nothing is selected yet, meaning both lists are null or
                // empty.
                bool noneSelected = ((SelectedConsultants == null) || (SelectedConsultants.Count == 0))
                    && ((SelectedLocations == null) || (SelectedLocations.Count == 0));
                LSView.Initialize("", LocData, noneSelected, SelectedConsultants, SelectedLocations, showLocations);
                LSForm.ShowDialog();
                // Cancelling returns false and leaves both lists and the editor text unchanged.
                if (LSView.Cancelled) return false;
                else
                {
                    // A null list receives nothing, so the view's selections of that kind are
                    // dropped.
                    if (SelectedConsultants != null)
                    {
                        SelectedConsultants.Clear();
                        SelectedConsultants.AddRange(LSView.SelectedConsultants);
                    }
                    if (SelectedLocations != null)
                    {
                        SelectedLocations.Clear();
                        SelectedLocations.AddRange(LSView.SelectedLocations);
                    }
                }
            }
            // The editor is refreshed only after a confirmed choice, and after the dialog has been
            // disposed.
            DisplaySelected(LocationEditor, ToolTipManager, LocData, SelectedConsultants, SelectedLocations, showLocations);
            return true;
        }

        /// <summary>
        /// Shows the selected consultants and locations in the editor and its tooltip.
        /// </summary>
        public static void DisplaySelected(SearchBox LocationEditor, UltraToolTipManager ToolTipManager, ConsultantsAndLocations LocData,
            List<string> SelectedConsultants, List<int> SelectedLocations, bool showLocations = true)
        {
            // When both lists are null or empty, the editor shows "All Locations" or "All
            // Consultants" and the tooltip is cleared.
            if ((SelectedConsultants == null) || (SelectedConsultants.Count == 0))
            {
                if ((SelectedLocations == null) || (SelectedLocations.Count == 0))
                {
                    LocationEditor.DisplayText = "All " + (showLocations ? "Locations" : "Consultants");
                    ToolTipManager.SetTooltip(LocationEditor, "");
                    return;
                }
            }
            // Consultants come first as stored; each location id is turned into its name through
            // LocData.
            List<string> all = new List<string>();
            if (SelectedConsultants != null)
            {
                foreach (string con in SelectedConsultants)
                {
                    all.Add(con);
                }
            }
            if (SelectedLocations != null)
            {
                foreach (int id in SelectedLocations)
                {
                    var found = LocData.Locations.Where(x => x.ID == id);
                    // Ids not found in LocData.Locations are skipped, so they count toward neither
                    // the text nor the tooltip.
                    if (found.Any())
                    {
                        all.Add(found.First().Location);
                    }
                }
            }
            // More than three names collapse to a count, so two consultants plus two locations
            // show "4 Selected"; three or fewer are listed with commas.
            if (all.Count > 3)
            {
                LocationEditor.DisplayText = string.Format("{0} Selected", all.Count);
            }
            else
            {
                LocationEditor.DisplayText = all.AddCommas(true);
            }
            // The tooltip always lists every name, even when the editor shows only a count.
            ToolTipManager.SetTooltip(LocationEditor, all.AddCommas(true));
        }
    }
}
