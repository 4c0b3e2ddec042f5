/*
 * Drives a statement-batch summary screen: LoadData fills the grid from StatementSummaryPatient
 * records and decides each patient's Print and Portal check boxes, and the public getters then
 * read patient ids back from those boxes for the code that prints or posts statements. Toolbar
 * clicks are routed through HandleToolClick, cell clicks through HandleCellButtonClick, and right
 * clicks through a popup menu; most actions are handed to subscribers as events rather than done
 * here. Refresh snapshots the checked rows into Runnable, disables the panels and raises OnRefresh
 * on a BackgroundWorker thread, then OnReload on completion; the next LoadData uses Runnable to
 * restore the checks. The Loading flag is set for the whole of LoadData so the check-box handlers
 * ignore the programmatic edits it makes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using Img = ZendeTor.Images.Img;
using NorroTra.Modules.Utilities;

namespace NorroTra.Modules.Reports
{
    public partial class StatementSummaryView : UserControl, IStatementSummaryView
    {
        //  Members
        private IPopupMenu PopupMenu;
        /// <summary>
        /// Delegate types used with Invoke so that CheckHighlights, HideTool, ShowTool and LoadData
        /// can be called from a non-UI thread and re-run themselves on the control's thread.
        /// </summary>
        private delegate void CheckHighlightsDelegate();
        private delegate void HideToolDelegate(string key);
        private delegate void LoadDataDelegate(List<StatementSummaryPatient> summaries);
        private delegate void ShowToolDelegate(string key);
        /// <summary>
        /// The highlight editor currently shown, kept so that opening another one first disposes
        /// the previous instance.
        /// </summary>
        private HighlightView MyHighlightColor;

        //  Events
        public event EventHandler OnClose;
        /// <summary>
        /// Raised after a statement message has been saved to the database and written into the
        /// row's StmtNotes cell.
        /// </summary>
        public event EventHandler<IdAndValueEventArgs> OnNotesUpdated;
        /// <summary>
        /// Raised from Bgw_DoWork, so subscribers run on a background thread, not the UI thread.
        /// </summary>
        public event EventHandler OnRefresh;
        /// <summary>
        /// Raised from Bgw_RunWorkerCompleted after the OnRefresh work has finished.
        /// </summary>
        public event EventHandler OnReload;
        /// <summary>
        /// Raised on every change of PrintCountEditor, including the one made by Initialize.
        /// </summary>
        public event EventHandler<IntEventArgs> OnPrintCountChanged;
        public event EventHandler<IntEventArgs> OnNext;
        public event EventHandler<LoadStmtChargeEventArgs> OnLoadCharges;
        public event EventHandler<IntEventArgs> OnPreviewStatement;
        public event EventHandler<StatementBatchReportEventArgs> OnSave;
        public event EventHandler OnPrintReport;
        public event EventHandler<IdAndBoolEventArgs> OnUpdateCollections;
        public event EventHandler<IntEventArgs> OnHold;

        //  Constructors
        public StatementSummaryView()
        {
            // Must run first: the toolbar manager, grid and search box used below are created
            // here.
            InitializeComponent();

            Ultra.FormatToolbarManager(TbmMain);
            Ultra.AddToolbarButton(TbmMain, "back", "Back", Properties.Resources.arrow_alt_left);
            Ultra.AddToolbarButton(TbmMain, "refresh", "Refresh", Methods.GetAppImage("refresh"));
            Ultra.AddToolbarButton(TbmMain, "save", "Save", Methods.GetAppImage("save"));
            Ultra.AddToolbarButton(TbmMain, "export", "Export", Properties.Resources.file_excel);
            Ultra.AddToolbarButton(TbmMain, "print", "Print Summary", Methods.GetAppImage(Images.Fa.print));
            // A two-state button whose Checked value InitializeRow reads to decide whether
            // processed rows stay visible; LoadData shows or hides it depending on the processed
            // count.
            Ultra.AddToolbarStateButton(TbmMain, "processed", "Show Processed", "show", "hide");
            Ultra.AddToolbarButton(TbmMain, "next", "View Statements", Properties.Resources.arrow_alt_right);

            searchBox1.ShowSearchButton();
        }

        /// <summary>
        /// Called before LoadData. A null runnable leaves any existing Runnable in place, which
        /// keeps LoadData on its first-load path when nothing was set before.
        /// </summary>
        public void Initialize(DateTime statementDate, List<StatementBatchPatient> runnable, int printCount)
        {
            StatementDate = statementDate;
            if (runnable != null)
            {
                Runnable = runnable;
            }
            // Setting the value raises ValueChanged, so OnPrintCountChanged fires here; the editor
            // limits the value to 0–500.
            PrintCountEditor.Value = printCount;
        }
        /// <summary>
        /// Rebuilds every grid row from summaries. Callers off the UI thread are redirected through
        /// Invoke, so the rest of the method always runs on the control's thread.
        /// </summary>
        public void LoadData(List<StatementSummaryPatient> summaries)
        {
            if (InvokeRequired)
            {
                Invoke(new LoadDataDelegate(LoadData), new object[] { summaries });
                return;
            }

            // CntPrint and CntPortal count rows checked for each channel and decide the header
            // check boxes; Processed counts channels already done and decides whether the
            // "processed" tool is shown.
            int ActivePatientId = 0, CntPrint = 0, CntPortal = 0;
            Processed = 0;
            // Suppresses the CellChange and AfterHeaderCheckStateChanged handlers while cells are
            // set below; it is cleared after the catch, so an exception does not leave it stuck.
            Loading = true;
            if (SummaryGrid.ActiveRow != null)
            {
                // Remember the selected patient by id, because clearing the rows drops the active
                // row.
                ActivePatientId = SummaryGrid.ActiveRow.GPatientID();
            }
            GridDataSource.Rows.Clear();
            try
            {
                foreach (StatementSummaryPatient summary in summaries)
                {
                    // Values must follow the data source's column order. The three money fields go
                    // in as absolute values, Print starts as the PaperStmt flag, and Portal,
                    // Printed and SentToPortal start false.
                    GridDataSource.Rows.Add(summary.PatientID, summary.AcctNo, summary.Name, summary.Email,
                                            summary.FinCatID, summary.Collections,
                                            summary.PrevBalance, summary.CurrCharges, Math.Abs(summary.InsPaidAdj), Math.Abs(summary.PatPaid),
                                            Math.Abs(summary.OpenCredit), summary.TotalBalance, summary.InsBalance, summary.Refund, summary.TotalDue,
                                            summary.LastStmtDate, summary.Notes, summary.AutoPay, summary.PaperStmt, summary.EStmt,
                                            summary.PPM, summary.PaperStmt, false, false, false);
                }
                // Runnable stays null until a refresh (or Initialize with a list) sets it; the
                // first load derives checks from patient settings, later loads copy them from
                // Runnable.
                if (Runnable == null)       //  First load always (null), then only after background data refresh.
                {
                    // On first load every row counts as printed because Print was seeded from
                    // PaperStmt; the header state is still computed from CntPrint below.
                    CntPrint = SummaryGrid.Rows.Count;
                    //  Add all automatic portal sends.
                    foreach (UltraGridRow gRow in SummaryGrid.Rows)
                    {
                        // Portal is pre-checked for auto-pay patients with an email address and
                        // something due, or for e-statement patients with an email address; a
                        // patient with no email is never pre-checked.
                        if (gRow.GBool("AutoPay") && gRow.GEmail().Length > 0 && gRow.GDec("TotalDue") > 0)
                        {
                            gRow.SetCellValue("Portal", true);
                            CntPortal++;
                        }
                        else if (gRow.GBool("EStmt") && gRow.GEmail().Length > 0)
                        {
                            gRow.SetCellValue("Portal", true);
                            CntPortal++;
                        }
                    }
                    // A first load has nothing processed yet, so the show/hide toggle is not
                    // offered.
                    HideTool("processed");
                }
                else
                {
                    //  Not first load, so set as printed and sent to portal when they were run previously.
                    foreach (UltraGridRow gRow in SummaryGrid.Rows)
                    {
                        // Nested scan over every row and every Runnable entry; a row with no
                        // matching entry keeps the values set by Rows.Add.
                        foreach (StatementBatchPatient patient in Runnable)
                        {
                            if (patient.PatientID == gRow.GPatientID())
                            {
                                // Copies the saved flags into the row, so a refresh keeps the
                                // user's choices and records what has already gone out.
                                gRow.SetCellValue("Print", patient.Paper);
                                gRow.SetCellValue("Portal", patient.Portal);
                                gRow.SetCellValue("Printed", patient.Printed);
                                gRow.SetCellValue("SentToPortal", patient.SentToPortal);
                                if (patient.Paper)
                                {
                                    // Processed counts each finished channel, so a patient both
                                    // printed and sent adds 2.
                                    CntPrint++;
                                    if (patient.Printed)
                                    {
                                        Processed++;
                                    }
                                }
                                if (patient.Portal)
                                {
                                    CntPortal++;
                                    if (patient.SentToPortal)
                                    {
                                        Processed++;
                                    }
                                }
                            }
                        }
                    }
                }
                // Example: 1 row gives "1 patient, print", 12 rows give "12 patients, print"; the
                // editor and the "statements at a time" label follow this text on screen.
                CountLabel.SetLabelText(string.Format("{0} patient{1}, print", SummaryGrid.Rows.Count, SummaryGrid.Rows.Count == 1 ? "" : "s"));

                if (Processed == 0)
                {
                    HideTool("processed");
                }
                else
                {
                    ShowTool("processed");
                }
                CheckState CheckState;

                // Example: 10 rows with 4 to print gives Indeterminate, 10 of 10 gives Checked, 0
                // gives Unchecked; an empty grid also gives Unchecked.
                if (CntPrint == 0)
                {
                    CheckState = CheckState.Unchecked;
                }
                else if (CntPrint < SummaryGrid.Rows.Count)
                {
                    CheckState = CheckState.Indeterminate;
                }
                else
                {
                    CheckState = CheckState.Checked;
                }
                // Done while Loading is true, so the AfterHeaderCheckStateChanged handler does not
                // push this state back into every row.
                SummaryGrid.SetHeaderCheckState("Print", CheckState);

                // Same three-way rule as for Print, using the Portal count.
                if (CntPortal == 0)
                {
                    CheckState = CheckState.Unchecked;
                }
                else if (CntPortal < SummaryGrid.Rows.Count)
                {
                    CheckState = CheckState.Indeterminate;
                }
                else
                {
                    CheckState = CheckState.Checked;
                }
                SummaryGrid.SetHeaderCheckState("Portal", CheckState);

                // Commits the cell values set above to the data source before the grid is resized
                // and highlights are applied.
                SummaryGrid.UpdateData();
                Ultra.SizeGrid(SummaryGrid, Infragistics.Win.DefaultableBoolean.False, false, true, AutoFitStyle.ExtendLastColumn);

                //  Restore to the correct row.
                if (ActivePatientId > 0)
                {
                    // Only the first row with the remembered id is activated; if that patient is
                    // no longer in the list nothing is selected.
                    foreach (var gRow in SummaryGrid.Rows)
                    {
                        if (gRow.GPatientID() == ActivePatientId)
                        {
                            SummaryGrid.ActivateRow(gRow);
                            break;
                        }
                    }
                }

                CheckHighlights();
            }
            catch (Exception ex)
            {
                // Errors are logged and not shown, so a failed load can leave a partly filled
                // grid.
                Methods.LogError("StatementSummaryView.LoadData", ex);
            }
            Loading = false;
        }

        //  Properties
        public bool DisplayingOther { get; private set; }

        /// <summary>
        /// Patients chosen for print or portal when Refresh was last pressed, each with its Paper
        /// and Portal choice; null until the first refresh or a non-null Initialize.
        /// </summary>
        private List<StatementBatchPatient> Runnable { get; set; }
        private DateTime StatementDate { get; set; }
        private IUserInfo TheUser => Constants.TheUser;
        private bool Loading { get; set; }
        /// <summary>
        /// Count of print and portal channels already completed, set by LoadData and used to show
        /// the "processed" tool.
        /// </summary>
        private int Processed { get; set; }

        //  Public Functions
        public List<int> GetPatientIds(string key)
        {
            var ids = new List<int>();

            foreach (var gRow in SummaryGrid.Rows)
            {
                gRow.Update();
                if (gRow.GBool(key))
                {
                    ids.Add(gRow.GPatientID());
                }
            }
            return ids;
        }
        /// <summary>
        /// Swaps the grid panel out for another control filling the same area. GridPanel is only
        /// removed, not disposed, so ShowSummaryGrid can put it back.
        /// </summary>
        public void LoadControl(Control ctrl)
        {
            ControlPanel.Controls.Remove(GridPanel);
            ControlPanel.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
            DisplayingOther = true;
            // Only "back" and "refresh" stay visible, so the back button becomes the way to return
            // to the grid.
            TbmMain.SetToolsVisible(false, "save", "export", "print", "processed", "next");
        }
        /// <summary>
        /// Commits pending edits, then builds one report per row in SummaryGrid.Rows, rows hidden
        /// by the processed filter included, from the cell values.
        /// </summary>
        public void Save()
        {
            SummaryGrid.UpdateData();
            var reports = new List<StatementBatchReport>();
            foreach (var gRow in SummaryGrid.Rows)
            {
                reports.Add(new StatementBatchReport()
                {
                    PatientID = gRow.GPatientID(),
                    Paper = gRow.GBool("Print"),
                    Portal = gRow.GBool("Portal"),
                    AutoPay = gRow.GBool("AutoPay"),
                    PrevBalance = gRow.GDec("PrevBalance"),
                    CurrCharges = gRow.GDec("CurrCharges"),
                    InsPaidAdj = gRow.GDec("InsPaidAdj"),
                    PatPaid = gRow.GDec("PatPaid"),
                    AvailCredit = gRow.GDec("OpenCredit"),
                    TotalBalance = gRow.GDec("TotalBalance"),
                    InsBalance = gRow.GDec("InsBalance"),
                    Refund = gRow.GDec("Refund"),
                    TotalDue = gRow.GDec("TotalDue")
                });
            }

            // Stores the current batch size as a user setting before subscribers receive the
            // reports.
            TheUser.UpdateUniversalUserSetting("StatementPrintCount", PrintCountEditor.Value.ToString());
            OnSave?.Invoke(this, new StatementBatchReportEventArgs(reports));
        }
        /// <summary>
        /// Returns ids of rows checked to print and not yet printed, in grid order. A printCount of
        /// 0 or less means no limit; e.g. with printCount 50 and 120 pending rows, only the first
        /// 50 are returned.
        /// </summary>
        public List<int> GetPrintIds(int printCount)
        {
            List<int> ids = new List<int>();

            var count = 0;
            foreach (UltraGridRow gRow in SummaryGrid.Rows)
            {
                if (gRow.GBool("Print") && !gRow.GBool("Printed"))
                {
                    ids.Add(gRow.GPatientID());
                    count++;
                    if (printCount > 0 && count >= printCount)
                    {
                        return ids;
                    }
                }
            }
            return ids;
        }
        /// <summary>
        /// Unlike GetPrintIds, this neither skips rows already sent nor limits the count.
        /// </summary>
        public List<int> GetPortalIds()
        {
            List<int> ids = new List<int>();

            foreach (UltraGridRow gRow in SummaryGrid.Rows)
            {
                if (gRow.GBool("Portal"))
                {
                    ids.Add(gRow.GPatientID());
                }
            }
            return ids;
        }
        public List<int> GetPrinted()
        {
            List<int> ids = new List<int>();

            foreach (UltraGridRow gRow in SummaryGrid.Rows)
            {
                if (gRow.GBool("Printed"))
                {
                    ids.Add(gRow.GPatientID());
                }
            }
            return ids;
        }
        public List<int> GetSentToPortal()
        {
            List<int> ids = new List<int>();

            foreach (UltraGridRow gRow in SummaryGrid.Rows)
            {
                if (gRow.GBool("SentToPortal"))
                {
                    ids.Add(gRow.GPatientID());
                }
            }
            return ids;
        }
        /// <summary>
        /// Marks the listed patients as printed; ids not in the grid are ignored. The rows only
        /// drop out of view once InitializeRow runs again, for example through the "processed"
        /// tool.
        /// </summary>
        public void UpdatePrinted(List<int> patientIds)
        {
            foreach (UltraGridRow gRow in SummaryGrid.Rows)
            {
                if (patientIds.Contains(gRow.GPatientID()))
                {
                    gRow.Cells["Printed"].Value = true;
                }
            }
        }
        /// <summary>
        /// Same as UpdatePrinted but for the SentToPortal column.
        /// </summary>
        public void UpdateSentToPortal(List<int> patientIds)
        {
            foreach (UltraGridRow gRow in SummaryGrid.Rows)
            {
                if (patientIds.Contains(gRow.GPatientID()))
                {
                    gRow.Cells["SentToPortal"].Value = true;
                }
            }
        }

        //  Private Functions
        private void CheckHighlights()
        {
            //  This function runs CheckHighlights, but first it funnels this to the UI Thread
            //  That way any threads in here can run it.
            if (SummaryGrid.InvokeRequired)
            {
                SummaryGrid.Invoke(new CheckHighlightsDelegate(CheckHighlights));
                return;
            }
            // Applies stored highlights to the grid's top-level rows under the "StmtSummary"
            // context and "Patient" object key, the same pair ShowMenu and the popup handlers use.
            CheckHighlights(SummaryGrid.Rows, "StmtSummary", "Patient");
        }
        private void HideTool(string key)
        {   
            if (InvokeRequired)
            {
                Invoke(new HideToolDelegate(HideTool), new object[] { key });
                return;
            }
            // Throws if no tool with that key exists; only toolbar keys added in the constructor
            // are passed here.
            TbmMain.Tools[key].SharedProps.Visible = false;
        }
        private void ShowTool(string key)
        {    
            if (InvokeRequired)
            {
                Invoke(new ShowToolDelegate(ShowTool), new object[] { key });
                return;
            }
            TbmMain.Tools[key].SharedProps.Visible = true;
        }
        private StateButtonTool GetTool(string key)
        {
            // Returns null if the tool with this key is not a state button, so callers must only
            // pass "processed".
            return TbmMain.Tools[key] as StateButtonTool;
        }
        private void Disable()
        {
            // Disables both the toolbar and the grid while a background refresh runs so no edits
            // or second refresh start mid-way.
            ToolPanel.Enabled = GridPanel.Enabled = false;
        }
        private void Enable()
        {
            ToolPanel.Enabled = GridPanel.Enabled = true;
        }
        /// <summary>
        /// Performs the toolbar action for key; the return value tells the caller whether to reset
        /// the wait cursor now, false meaning a background refresh will reset it later.
        /// </summary>
        private bool HandleToolClick(string key)
        {
            switch (key)
            {
                case "back":
                    // When another control is loaded, back returns to the grid instead of closing
                    // the view.
                    if (DisplayingOther)
                    {
                        ShowSummaryGrid();
                    }
                    else
                    {
                        OnClose?.Invoke(this, EventArgs.Empty);
                    }
                    break;
                case "refresh":
                    // Rebuilds Runnable from the current grid so LoadData can restore each
                    // patient's Print and Portal choice after the reload.
                    if (Runnable == null)
                    {
                        Runnable = new List<StatementBatchPatient>();
                    }
                    else
                    {
                        Runnable.Clear();
                    }
                    foreach (UltraGridRow gRow in SummaryGrid.Rows)
                    {
                        if (gRow.GBool("Print") || gRow.GBool("Portal"))
                        {
                            // Only patients with at least one channel checked are kept; any
                            // patient left out gets the Rows.Add defaults on the next load.
                            Runnable.Add(new StatementBatchPatient(gRow.GPatientID(), gRow.GBool("Print"), gRow.GBool("Portal")));
                        }
                    }
                    Disable();
                    Bgw.RunWorkerAsync();
                    // The wait cursor stays on until Bgw_RunWorkerCompleted resets it.
                    return false;
                case "next":
                    // Passes the current batch size from the editor.
                    OnNext?.Invoke(this, new IntEventArgs(Convert.ToInt32(PrintCountEditor.Value)));
                    break;
                case "export":
                    Export();
                    break;
                case "print":
                    OnPrintReport?.Invoke(this, EventArgs.Empty);
                    break;
                case "save":
                    Save();
                    break;
                case "processed":
                    // Re-runs InitializeRow on every row, which re-applies the hide rule with the
                    // toggle's new state.
                    SummaryGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
                    break;
            }
            return true;
        }
        /// <summary>
        /// Runs on any left mouse-up on a cell, not only on cell buttons; columns not listed here
        /// do nothing.
        /// </summary>
        private void HandleCellButtonClick(UltraGridCell cell)
        {
            switch (cell.Column.Key)
            {
                case "Name":
                    TheUser.MainPresenter.LoadPatientPopupMenu(cell.Row.GPatientID());
                    break;
                case "PrevBalance":
                    LoadCharges(cell.Row.GPatientID(), "Statement Prev. Charges for " + cell.Row.GName(), true);
                    break;
                case "CurrCharges":
                    LoadCharges(cell.Row.GPatientID(), "Statement New Charges for " + cell.Row.GName(), false);
                    break;
                case "OpenCredit":
                    // Only opens payment entry when there is credit to apply; a zero value does
                    // nothing.
                    if (cell.Row.GDec("OpenCredit") > 0)
                    {
                        TheUser.MainPresenter.PfPatPmt(cell.Row.GPatientID(), true);
                    }
                    break;
                case "TotalDue":
                    PreviewStatement(cell.Row.GPatientID(), cell.Row.GName());
                    break;
                case "StmtNotes":
                    LoadNotes(cell.Row.GPatientID(), cell.Row.GName(), cell.Value.ToString());
                    break;
            }
        }
        /// <summary>
        /// Assumes the only child of ControlPanel is the control added by LoadControl; it is
        /// disposed, and any failure is logged before the grid panel is re-added.
        /// </summary>
        private void ShowSummaryGrid()
        {
            try
            {
                var ctrl = ControlPanel.Controls[0];
                ControlPanel.Controls.Clear();
                ctrl.Dispose();
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "StatementSummaryView.ShowSummaryGrid");
            }
            ControlPanel.Controls.Add(GridPanel);
            DisplayingOther = false;
            TbmMain.SetToolsVisible(true, "save", "export", "print", "next");
            // Visibility of "processed" follows the last processed count rather than being forced
            // on.
            TbmMain.SetToolVisible("processed", Processed > 0);
        }
        private void LoadCharges(int PatientID, string Name, bool Prev)
        {
            OnLoadCharges?.Invoke(this, new LoadStmtChargeEventArgs(PatientID, Name, Prev));
        }
        private void PreviewStatement(int PatientID, string Name)
        {
            OnPreviewStatement?.Invoke(this, new IntEventArgs(PatientID, Name));
        }
        /// <summary>
        /// Builds a fresh popup menu for one row each time, disposing the previous one. The row's
        /// patient id is stored on the menu so the click handler can find the row again.
        /// </summary>
        private void ShowMenu(UltraGridRow dRow)
        {
            if (PopupMenu != null)
            {
                (PopupMenu as Common.PopupMenu)?.Dispose();
                PopupMenu = null;
            }
            PopupMenu = new Common.PopupMenu();
            PopupMenu.Initialize("", Font);
            ((Common.PopupMenu)PopupMenu).ToolClick += PopupMenu_ToolClick;
            PopupMenu.ID = dRow.GPatientID();
            PopupMenu.AddButton("hl", "Highlight", Methods.GetAppImage(Img.highlight));
            PopupMenu.AddButton("hlx", "Un-highlight", Methods.GetAppImage(Img.highlight_x));
            PopupMenu.AddButton("hold", "Place Charges on Hold", Methods.GetAppImage(Images.Fa.hand_holding));
            PopupMenu.AddButton("msg", "Edit Messages", Methods.GetAppImage(Images.Fa.sticky_note));

            var hlCheck = Methods.IsHighlight(dRow, "StmtSummary", "Patient");
            // "Un-highlight" is offered only when a stored highlight exists for this row.
            if (!hlCheck.Exists)
            {
                PopupMenu.ButtonVisible("hlx", false);
            }
            // Shown relative to the grid; the chosen key is delivered through PopupMenu_ToolClick.
            PopupMenu.ShowMenu(SummaryGrid);
        }
        private void HandlePopupMenuToolClick(string key)
        {
            // Each case finds the grid row whose patient id matches the menu's stored ID; if the
            // row has gone since the menu opened, nothing happens.
            switch (key)
            {
                case "hl":
                    foreach (UltraGridRow gRow in SummaryGrid.Rows)
                    {
                        if (gRow.GPatientID() == PopupMenu.ID)
                        {
                            ShowHighlightFuncs(gRow, "Patient", "StmtSummary");
                            break;
                        }
                    }
                    break;
                case "hlx":
                    foreach (UltraGridRow gRow in SummaryGrid.Rows)
                    {
                        if (gRow.GPatientID() == PopupMenu.ID)
                        {
                            // Removes the stored highlight, then resets the row's colours and
                            // tooltips on screen.
                            Methods.RemoveHighlight("Patient", gRow.GPatientID().ToString(), "StmtSummary");
                            UnhighlightRow(gRow);
                            break;
                        }
                    }
                    break;
                case "hold":
                    OnHold?.Invoke(this, new IntEventArgs(PopupMenu.ID));
                    break;
                case "msg":
                    foreach (UltraGridRow gRow in SummaryGrid.Rows)
                    {
                        if (gRow.GPatientID() == PopupMenu.ID)
                        {
                            LoadNotes(gRow.GPatientID(), gRow.GName(), gRow.GString("StmtNotes"));
                            break;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Shows a modal notes editor seeded with the current message. Only if the user saves is
        /// the message written to the database, copied into the matching grid row and announced
        /// through OnNotesUpdated.
        /// </summary>
        private void LoadNotes(int PatientID, string Name, string Value)
        {   
            try
            {
                using (var ControlForm = new ControlForm())
                {
                    using (var MyControl = new Notes.NotesView())
                    {
                        ControlForm.InitializeForm(MyControl, "Statement Message for " + Name);
                        using (var MyPresenter = new Notes.NotesPresenter(MyControl, new Model.MicroNotesParm("StmtNotes")))
                        {
                            MyPresenter.LoadData("", Value, false, 3000);
                            // Blocks until the dialog closes; the presenter is read afterwards to
                            // see whether a note was saved.
                            ControlForm.ShowDialog();
                            if (MyPresenter.NoteSaved)
                            {
                                Value = MyPresenter.GetValue();
                                using (var bp = new PatientBp(TheUser.ConnectionString))
                                {
                                    // The database is updated before the grid, so a failure here
                                    // leaves the cell and subscribers unchanged and the error is
                                    // only logged.
                                    bp.UpdateStmtMsg(PatientID, Value);
                                }
                                foreach (UltraGridRow gRow in SummaryGrid.Rows)
                                {
                                    if (gRow.GPatientID() == PatientID)
                                    {
                                        gRow.Cells["StmtNotes"].Value = Value;
                                        OnNotesUpdated?.Invoke(this, new IdAndValueEventArgs(PatientID, Value));
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("StatementSummaryView.LoadNotes", ex);
            }
        }
        /// <summary>
        /// Exports the grid to an .xlsx file named with the statement date, then rewrites formats
        /// by header text. An empty path from the dialog means the user cancelled.
        /// </summary>
        private void Export()
        {
            string FilePath = Methods.GetFilePath("Save Location", TheUser.GetUniversalUserSetting("ExportPath"),
                                                  $"Statement Summary {StatementDate.NiceFileDate()}.xlsx", Constants.ExcelFileFilter);
            if (FilePath.Length == 0) return;

            try
            {
                // Remembers the chosen folder for the next export.
                TheUser.UpdateUniversalUserSetting("ExportPath", System.IO.Path.GetDirectoryName(FilePath));

                var mWorkbook = new Infragistics.Documents.Excel.Workbook(Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
                var mWorksheet = mWorkbook.Worksheets.Add("Statement Summary");
                ExcelExporter.Export(SummaryGrid, mWorksheet);

                // Row 0 holds the exported column headers; columns are recognised by their
                // captions, so renaming a caption in the designer stops its formatting here.
                Infragistics.Documents.Excel.WorksheetRow mRow = mWorksheet.Rows[0];
                for (int i = 0; i <= mWorksheet.Columns.Count() - 1; i++)
                {
                    string Column = mRow.Cells[i].GetText();
                    switch (Column)
                    {
                        case "Prev. Balance":
                        case "Avail. Credit":
                        case "New Charges":
                        case "Ins. Paid + Adj":
                        case "Account Balance":
                        case "Pat. Paid":
                        case "Total Due":
                        case "Pending Ins.":
                            mWorksheet.Columns[i].CellFormat.FormatString = Constants.XlcurFormat;
                            break;
                        case "Last Stmt.":
                            mWorksheet.Columns[i].CellFormat.FormatString = Constants.XldatFormat;
                            break;
                        // "Print" has no caption of its own, so its header shows the column key.
                        case "Print":
                        case "Coll.":
                        case "PP":
                        case "Auto":
                            mWorksheet.Columns[i].CellFormat.Alignment = Infragistics.Documents.Excel.HorizontalCellAlignment.Center;
                            // Data rows start at 1; boolean cells become "Y" when true and blank
                            // otherwise, e.g. a cell reading "True" becomes "Y".
                            for (int j = 1; j <= mWorksheet.Rows.Count() - 1; j++)
                            {
                                if (mWorksheet.Rows[j].Cells[i].GetText().ToUpper() == "TRUE")
                                {
                                    mWorksheet.Rows[j].Cells[i].Value = "Y";
                                }
                                else
                                {
                                    mWorksheet.Rows[j].Cells[i].Value = "";
                                }
                            }
                            break;
                    }
                }
                mWorkbook.Save(FilePath);

                // Opens the saved file with the shell's default handler if the user agrees.
                if (Methods.GetYesNo(Properties.Resources.QuestionOpenFile, "Statement Summary Exported"))
                {
                    System.Diagnostics.Process.Start(FilePath);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("StatementSummaryView.Export", ex.Message);
            }
        }

        //  Events
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // Refresh returns false so the wait cursor stays until the background reload ends.
            if (HandleToolClick(e.Tool.Key))
            {
                this.ShowDefaultCursor();
            }
        }
        /// <summary>
        /// When the user clicks a header check box, copies its state to every row that is not
        /// filtered out and not disabled; Portal cells without an email are disabled by
        /// InitializeRow and so are skipped.
        /// </summary>
        private void SummaryGrid_AfterHeaderCheckStateChanged(object sender, Infragistics.Win.UltraWinGrid.AfterHeaderCheckStateChangedEventArgs e)
        {
            // Header states set by LoadData are ignored so they don't overwrite the row values
            // just loaded.
            if (Loading) return;

            Infragistics.Win.UltraWinGrid.RowsCollection rows = e.Rows;

            // get the check state
            CheckState newState = e.Column.GetHeaderCheckedState(rows);

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in rows)
            {
                // skip this row, if it is filtered out
                if (row.IsFilteredOut)
                    continue;

                // only update the cell if it is not disabled
                if (row.Cells[e.Column].Activation == Infragistics.Win.UltraWinGrid.Activation.Disabled)
                    continue;

                // Rows hidden by the processed filter are not filtered out, so they are set as
                // well.
                row.Cells[e.Column].Value = newState;
            }
        }
        /// <summary>
        /// After a Print or Portal edit, recomputes the header check box from the visible rows;
        /// after a Collections edit, confirms the change and passes it on.
        /// </summary>
        private void SummaryGrid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (Loading) return;

            var UltGrid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            if (e.Cell.Column.Key == "Print" || e.Cell.Column.Key == "Portal")
            {
                string Key = e.Cell.Column.Key;
                CheckState? State = default;
                Infragistics.Win.UltraWinGrid.RowsCollection Rows = e.Cell.Row.ParentCollection;

                // Scans visible rows and stops at the first value that differs from those before
                // it. Example: true, true, false gives Checked, then Indeterminate on the third
                // row.
                foreach (UltraGridRow gRow in Rows)
                {
                    //  Check filter state.
                    if (!gRow.IsFilteredOut)
                    {
                        // Reads the displayed text, which already reflects the pending edit.
                        bool Checked = bool.Parse(gRow.Cells[Key].Text);
                        if (State == null)
                        {
                            State = Checked ? CheckState.Checked : CheckState.Unchecked;
                        }
                        else if (Checked)
                        {
                            if (State == CheckState.Unchecked)
                            {
                                State = CheckState.Indeterminate;
                                break;
                            }
                        }
                        else if (State == CheckState.Checked)
                        {
                            State = CheckState.Indeterminate;
                            break;
                        }
                    }

                }
                // The header event is switched off so setting the header state here does not
                // rewrite every row through AfterHeaderCheckStateChanged; the finally block always
                // switches it back on.
                UltGrid.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterHeaderCheckStateChanged, false);

                try
                {
                    if (State == null)
                    {
                        // No visible rows, for example when everything is filtered out, gives
                        // Unchecked.
                        State = CheckState.Unchecked;
                    }

                    //  ONLY set them, don't write to the DB.
                    e.Cell.Column.SetHeaderCheckedState(Rows, (CheckState)State);
                }
                finally
                {
                    UltGrid.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterHeaderCheckStateChanged, true);
                }
            }
            else if (e.Cell.Column.Key == "Collections")
            {
                // The text holds the new value; declining the prompt puts the cell back to the
                // opposite state and skips the event.
                if (Convert.ToBoolean(e.Cell.Text))
                {
                    if (!Methods.GetYesNo($"Are you certain you would like to put {e.Cell.Row.GName()} in collections?", "Collections"))
                    {
                        e.Cell.Value = false;
                        return;
                    }
                }
                else
                {
                    if (!Methods.GetYesNo($"Are you certain you would like to take {e.Cell.Row.GName()} out of collections?", "Collections"))
                    {
                        e.Cell.Value = true;
                        return;
                    }
                }
                // Update commits the row after subscribers are told, so the cell value stays in
                // the data source.
                OnUpdateCollections?.Invoke(this, new IdAndBoolEventArgs(e.Cell.Row.GPatientID(), Convert.ToBoolean(e.Cell.Text)));
                e.Cell.Row.Update();
            }
        }
        private void SummaryGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
        }
        /// <summary>
        /// Runs when the grid layout is created, before rows are shown.
        /// </summary>
        private void SummaryGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridLayout layout = e.Layout;
            Infragistics.Win.UltraWinGrid.UltraGridBand band = layout.Bands[0];

            // Turning off active and selected appearances lets the row colours set by the
            // highlight code show on the current row as well.
            layout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;

            //  Header does not match Key, It is clearer this way (differentiate from here)
            band.Columns["StmtNotes"].CellButtonAppearance.Image = Methods.GetAppImage(Images.Fa.sticky_note);

            // Formats the FinCatID column with the caption "Fin. Class" using data loaded through
            // the user's connection string.
            Ultra.FormatFinCatColumn(band.Columns["FinCatID"], new Model.UserData(TheUser.ConnectionString), "Fin. Class", false);
            band.Columns["TotalDue"].CellButtonAppearance.Image = Methods.GetAppImage(Images.Fa.credit_card);
        }
        /// <summary>
        /// Runs for each row as it is added and again on Rows.Refresh, setting per-row cell styling
        /// and visibility.
        /// </summary>
        private void SummaryGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Flags non-zero balance cells as clickable; a zero cell keeps its plain look and
            // HandleCellButtonClick still raises its event.
            if (e.Row.GDec("PrevBalance") != 0)
            {
                e.Row.Cells["PrevBalance"].FormatFuncCell(Properties.Resources.flag_alt_blue, true, "View Charges");
            }
            if (e.Row.GDec("CurrCharges") != 0)
            {
                e.Row.Cells["CurrCharges"].FormatFuncCell(Properties.Resources.flag_alt_blue, true, "View Charges");
            }
            if (e.Row.GDec("OpenCredit") != 0)
            {
                e.Row.Cells["OpenCredit"].FormatFuncCell(Properties.Resources.flag_alt_green, true, "Apply Credits");
            }
            // Portal sending needs an email address, so the Portal cell is disabled when the email
            // is empty.
            e.Row.Cells["Portal"].Activation = e.Row.GEmail().Length > 0 ? Infragistics.Win.UltraWinGrid.Activation.AllowEdit : Infragistics.Win.UltraWinGrid.Activation.Disabled;
            e.Row.Cells["AcctNo"].Appearance.Image = e.Row.GBool("PPM") ? Methods.GetOldImg(Img.patientPaymentMgr) : null;
            // With the "processed" toggle off, a row is hidden once any checked channel is done,
            // e.g. Print and Printed both true hides it even if Portal is still pending.
            e.Row.Hidden = !GetTool("processed").Checked && (e.Row.GBool("Print") && e.Row.GBool("Printed") || e.Row.GBool("Portal") && e.Row.GBool("SentToPortal"));
        }
        /// <summary>
        /// Hit-tests the mouse position so clicks outside cells, such as on headers or blank space,
        /// are ignored.
        /// </summary>
        private void SummaryGrid_MouseUp(object sender, MouseEventArgs e)
        {
            var ele = SummaryGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (ele == null)
                return;

            var cell = (UltraGridCell)ele.GetContext(typeof(UltraGridCell));
            if (cell == null)
                return;

            // Right click opens the row menu; any other button runs the cell's action.
            if (e.Button == MouseButtons.Right)
            {
                this.ShowWaitCursor();
                ShowMenu(cell.Row);
                this.ShowDefaultCursor();
            }
            else
            {
                this.ShowWaitCursor();
                HandleCellButtonClick(cell);
                this.ShowDefaultCursor();
            }
        }
        private void SearchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            // Filtering changes IsFilteredOut, which the header check-box handlers use to skip
            // rows.
            SummaryGrid.FilterGrid(e.Value);
        }
        private void SearchBox1_OnClear(object sender, EventArgs e)
        {
            SummaryGrid.FilterGrid("");
        }
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        private void PrintCountEditor_ValueChanged(object sender, EventArgs e)
        {
            // Casts the editor's value to int; the designer limits it to 0–500.
            OnPrintCountChanged?.Invoke(this, new IntEventArgs((int)PrintCountEditor.Value));
        }

        //  Highlight
        private void CheckHighlights(Infragistics.Win.UltraWinGrid.RowsCollection Rows, string Context, string ObjectKey)
        {
            for (int i = 0; i <= SummaryGrid.Rows.Count - 1; i++)
            {
                if (i <= Rows.Count - 1)
                {
                    var aRow = Rows[i];
                    var HLCheck = Methods.IsHighlight(aRow, Context, ObjectKey);
                    if (HLCheck.Exists)
                    {
                        // An empty stored colour falls back to "GreenYellow".
                        if (HLCheck.HiColor.Length == 0)
                        {
                            Methods.HighlightRow(aRow, "GreenYellow");
                        }
                        else
                        {
                            Methods.HighlightRow(aRow, HLCheck.HiColor);
                        }
                        // The highlight note is shown as the tooltip on both the account number
                        // and name cells.
                        aRow.Cells["AcctNo"].ToolTipText = aRow.Cells["Name"].ToolTipText = HLCheck.Note;
                    }
                    else
                    {
                        Methods.UnhighlightRow(aRow);
                    }
                    if (aRow.IsGroupByRow && aRow.ChildBands != null && aRow.ChildBands.Count > 0)
                    {
                        foreach (var o in aRow.ChildBands)
                        {
                            if (((Infragistics.Win.UltraWinGrid.UltraGridChildBand)o).Rows != null)
                            {
                                CheckHighlights(aRow.ChildBands[0].Rows, Context, ObjectKey);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the highlight editor in a peek popup for one row, seeded with any stored colour,
        /// note and user, plus the location's list of highlight colours; OnOk and OnCancel close
        /// it.
        /// </summary>
        private void ShowHighlightFuncs(Infragistics.Win.UltraWinGrid.UltraGridRow aRow, String ObjKey, String context)
        {
            try
            {
                if (MyHighlightColor != null)
                {
                    if (!MyHighlightColor.IsDisposed)
                        MyHighlightColor.Dispose();
                    MyHighlightColor = null;
                }
                MyHighlightColor = new HighlightView{ GridRow = aRow };
                MyHighlightColor.OnCancel += MyHighlightColor_OnCancel;
                MyHighlightColor.OnOk += MyHighlightColor_OnOK;

                var HLCheck = Methods.IsHighlight(aRow, context, ObjKey);
                // The colour list comes from a location-wide system parameter, so changes made in
                // the editor affect all users of that location.
                MyHighlightColor.Initialize(ObjKey, HLCheck.ObjId, context, TheUser.Location.GetSysParm("HighlightColors"), HLCheck.HiColor, HLCheck.UserName, HLCheck.Note, HLCheck.Exists);
                TheUser.MainPresenter.MyMain.ShowPeekPopup(MyHighlightColor);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("StatementSummaryView.ShowHighlightFuncs", ex.Message);
            }
        }
        public void HighlightRow(Infragistics.Win.UltraWinGrid.UltraGridRow aRow, string hiColor, string toolTip)
        {
            if (aRow == null) return;

            var CurrentAppearance = aRow.CellAppearance;
            // A numeric string is taken as a packed ARGB integer, anything else as a known colour
            // name such as "GreenYellow"; a name that matches no colour gives an empty colour.
            if (hiColor.IsNumeric())
            {
                CurrentAppearance.BackColor = Color.FromArgb(Convert.ToInt32(hiColor));
                CurrentAppearance.BackColorDisabled = Color.FromArgb(Convert.ToInt32(hiColor));
            }
            else
            {
                CurrentAppearance.BackColor = Color.FromName(hiColor);
                CurrentAppearance.BackColorDisabled = Color.FromName(hiColor);
            }
            // Text colour is computed from the background so it stays readable.
            CurrentAppearance.ForeColor = CurrentAppearance.BackColor.CalculateForeColor();
            CurrentAppearance.ForeColorDisabled = CurrentAppearance.BackColor.CalculateForeColor();
            aRow.Cells["AcctNo"].ToolTipText = aRow.Cells["Name"].ToolTipText = toolTip;
        }
        public void UnhighlightRow(Infragistics.Win.UltraWinGrid.UltraGridRow aRow)
        {
            if (aRow == null) return;

            // Skips rows whose grid has been disposed.
            if (aRow.Band.Layout.Grid.IsDisposed) return;

            aRow.CellAppearance.ResetBackColor();
            aRow.CellAppearance.ResetBackColorDisabled();
            aRow.CellAppearance.ResetForeColor();
            aRow.CellAppearance.ResetForeColorDisabled();
            aRow.Cells["AcctNo"].ToolTipText = aRow.Cells["Name"].ToolTipText = "";
        }
        private void MyHighlightColor_OnCancel(object sender, EventArgs e)
        {
            TheUser.MainPresenter.MyMain.ClosePeekPopup();
        }
        private void MyHighlightColor_OnOK(object sender, HlEventArgs e)
        {
            // Saves the highlight colour list back to the location only if the user changed it.
            if (e.CurrentColors != e.DefaultColors)
            {
                TheUser.Location.UpdateSysParm("HighlightColors", e.CurrentColors.AddCommas(false, 0));
            }

            // Choosing no colour removes an existing highlight and reloads the cached highlights;
            // if none existed, nothing is changed.
            if (e.None)
            {
                if (e.Exists)
                {
                    Methods.RemoveHighlight(e.ObjKey, e.ObjId, e.Context);
                    Methods.GetHighlights(true);
                    UnhighlightRow(e.GridRow);
                }
            }
            else
            {
                // Stores the highlight and paints it on the row straight away, without reloading
                // the grid.
                Methods.SetHighlight(e.ObjKey, e.ObjId, e.Context, e.Note, e.HiColor);
                HighlightRow(e.GridRow, e.HiColor, e.Note);
            }
            TheUser.MainPresenter.MyMain.ClosePeekPopup();
        }

        //  Refresh
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread, so OnRefresh subscribers must not touch UI controls
            // directly; LoadData and the tool helpers marshal themselves through Invoke.
            OnRefresh?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Runs on the UI thread after DoWork finishes, even if it threw; the panels are re-enabled
        /// and the wait cursor left on by HandleToolClick is cleared.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnReload?.Invoke(this, EventArgs.Empty);
            Enable();
            this.ShowDefaultCursor();
        }
    }
}
