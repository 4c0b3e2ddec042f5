/*
 * Hosts the patient-statement screen: a settings panel with statement and due dates, charge date
 * range, case-type filter, collections choice, charge options and a general message, plus a
 * toolbar and status bar. Initialize fills the controls from a StatementSettings, and the public
 * properties read them back. Run disables the settings and raises OnGetStatementData on a
 * BackgroundWorker; on completion it either raises OnLoadSummary or shows the returned problem
 * text. Handlers passed into the Load*View methods wire child views (summary, charge grid, report,
 * processing, hold) that are docked into FillPanel and switched by toggling visibility, and the
 * summary and processing calls are forwarded to them.
 */
using System;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using NorroTra.Model;
using System.Data;
using DevExpress.XtraReports.UI;

namespace NorroTra.Modules.Reports
{
    public partial class StatementsView : UserControl, IStatementsView
    {
        /// <summary>
        /// Child views built on demand and docked into FillPanel. SummaryView and HoldView are
        /// created once and then reused; the other three are disposed and rebuilt on every load.
        /// Most forwarding methods assume the matching view was loaded first.
        /// </summary>
        private IStatementSummaryView SummaryView;
        private IChargeGridView ChargeView;
        private IReportView ReportView;
        private IStatementReportView ProcessingView;
        private IStatementChargesView HoldView;

        public StatementsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. Loading stays true until the end so StmtDateEditor_ValueChanged does
        /// not overwrite the range and due date while StatementDate is set, and DateFrom and DateTo
        /// are written before the case-type list is fetched with DateRangeEditor's dates. Loading
        /// is cleared after the catch, so an exception leaves the handler working again.
        /// </summary>
        public void Initialize(StatementSettings settings)
        {
            Loading = true;
            PatientPanel.Visible = false;
            CollectionsPanel.Visible = true;
            
            CaseTypeBox.ShowButton("select", Methods.GetAppImage(Images.Fa.FilterList));

            CaseTypeBox.DisplayText = "ALL";
            
            Ultra.FormatToolbarManager(TbmMain);
            Ultra.AddToolbarButton(TbmMain, "close", "Close", Methods.GetAppImage("close"));
            Ultra.AddToolbarButton(TbmMain, "settings", "Statement Settings", Methods.GetAppImage(Images.Img.Settings_31x31));
            Ultra.AddToolbarButton(TbmMain, "on_hold", "Charges on Hold", Methods.GetAppImage(Images.Fa.TimesCircle));

            PatSearchBox.ShowSearchButton();

            try
            {
                StatementDate = settings.StatementDate;
                DateFrom = settings.DateFrom;
                DateTo = settings.DateTo;
                // This uses a flat 30 days, while changing the statement date later in
                // StmtDateEditor_ValueChanged uses AddMonths(1) instead.
                PmtDueDate = settings.StatementDate.AddDays(30);

                StmtMsg = settings.StmtMsg;

                List<string> selected = new List<string>();
                List<string> not_selected = new List<string>();

                // CaseTypes is only created here, so DisplayCaseTypeSelection() and its Clear call
                // need Initialize to have run first.
                CaseTypes = new List<CaseTypeFinCat>();

                // With no saved case types, both lists stay empty and the box reads "ALL".
                // Otherwise each saved pair is marked as selected, and every pair in the current
                // date range that is missing from the saved set counts as not selected.
                if (settings.CaseTypes.Count > 0)
                {
                    foreach (CaseTypeFinCat caseType in settings.CaseTypes)
                    {
                        CaseTypes.Add(caseType);

                        selected.Add(string.Format("{0}/{1}", caseType.CaseType, caseType.FinCat));
                    }

                    List<CaseTypeFinCat> list = Methods.GetCaseTypeFinCatList(DateRangeEditor.DateFrom.Value, DateRangeEditor.DateTo.Value);

                    foreach (CaseTypeFinCat ctFc in list)
                    {
                        if (!CaseTypeFinCatExists(CaseTypes, ctFc.CaseTypeID, ctFc.FinCatID))
                        {
                            not_selected.Add(string.Format("{0}/{1}", ctFc.CaseType, ctFc.FinCat));
                        }
                    }
                }

                DisplayCaseTypeSelection(selected, not_selected);

                Collections = settings.Collections;
                AllChg = settings.AllChg;
                NoChg = settings.NoChg;
                ZeroChg = settings.ZeroChg;
                PendIns = settings.PendIns;

            }
            catch(Exception ex)
            {
                Methods.LogError("StatementsView.Initialize", ex);
            }

            Loading = false;
        }

        /// <summary>
        /// Patient mode: it runs the batch Initialize first and then swaps the Collections row for
        /// the Patient row. It fills the search box with the given patient, forces "mark as billed"
        /// on, and renames the run button.
        /// </summary>
        public void Initialize(int PatientID, StatementSettings settings)
        {
            try
            {
                Initialize(settings);

                PatientPanel.Visible = true;
                CollectionsPanel.Visible = false;

                PatSearchBox.ID = PatientID;
                PatSearchBox.DisplayText = Methods.GetPatLabel(PatientID);
                PatSearchBox.Display = PatSearchBox.DisplayText;

                LogEditor.Checked = true;

                ShowSummary = false;
                    
                RunButton.Text = "View Statement";
            }
            catch (Exception ex)
            {
                Methods.LogError("StatementsView.Initialize", ex);
            }
        }

        /// <summary>
        /// Raised on the worker thread by Bgw_DoWork. The handler sets Value to ask for the
        /// summary, or leaves it false and puts a message in Description.
        /// </summary>
        public event EventHandler<BoolEventArgs> OnGetStatementData;
        /// <summary>
        /// Raised on the UI thread after a run whose handler set Value to true.
        /// </summary>
        public event EventHandler OnLoadSummary;
        /// <summary>
        /// Raised by the "on_hold" toolbar button with DateTo and the day before StatementDate.
        /// </summary>
        public event EventHandler<StatementChargeEventArgs> OnLoadHoldView;

        public int PatientID
        {
            get { return PatSearchBox.ID; }
        }

        public DateTime DateFrom
        {
            get { return DateRangeEditor.DateFrom.Value; }
            set { DateRangeEditor.DateFrom = value; }
        }

        public DateTime DateTo
        {
            get { return DateRangeEditor.DateTo.Value; }
            set { DateRangeEditor.DateTo = value; }
        }

        public DateTime StatementDate
        {
            // Drops any time part, so date comparisons downstream compare whole days only.
            get { return StmtDateEditor.DateTime.Date; }
            set { StmtDateEditor.Value = value; }
        }

        public DateTime PmtDueDate
        {
            get { return DueDateEditor.DateTime.Date; }
            set { DueDateEditor.Value = value; }
        }

        public List<CaseTypeFinCat> CaseTypes { get; set; }

        public string CaseTypeDescription
        {
            get { return CaseTypeBox.DisplayText; }
        }

        /// <summary>
        /// The values come from the designer's option items: -1 for All Accounts, 0 for Not In
        /// Collections, 1 for In Collections.
        /// </summary>
        public int Collections
        {
            get { return (int) CollectionsEditor.Value; }
            set { CollectionsEditor.Value = value; }
        }

        public bool AllChg
        {
            get { return AllChgEditor.Checked; }
            set { AllChgEditor.Checked = value; }
        }

        public bool NoChg
        {
            get { return NoChgEditor.Checked; }
            set { NoChgEditor.Checked = value; }
        }

        public bool ZeroChg
        {
            get { return ZeroChgEditor.Checked; }
            set { ZeroChgEditor.Checked = value; }
        }

        public bool PendIns
        {
            get { return PendInsEditor.Checked; }
            set { PendInsEditor.Checked = value; }
        }

        public string StmtMsg
        {
            // Trimmed on read, so a message of only spaces reads back as an empty string.
            get { return StmtMsgEditor.Text.Trim(); }
            set { StmtMsgEditor.Text = value; }
        }

        public bool LogIt
        {
            get { return LogEditor.Checked; }
        }

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        /// <summary>
        /// True only during Initialize, to keep StmtDateEditor_ValueChanged from recomputing the
        /// dates.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// Written by Bgw_DoWork on the worker thread and read by Bgw_RunWorkerCompleted on the UI
        /// thread; a run overwrites both it and GetDataProblem.
        /// </summary>
        private bool ShowSummary { get; set; }

        private string GetDataProblem { get; set; }

        public void DisplayMsg(string msg, string title)
        {
            Methods.DisplayMsg(msg, title);
        }

        public bool GetYesNo(string question, string title)
        {
            return Methods.GetYesNo(question, title);
        }

        /// <summary>
        /// Callable from any thread. Off the UI thread it re-enters itself through Invoke, and once
        /// the control is disposed the text is not written.
        /// </summary>
        public void SetStatus(string msg)
        {
            if (StatusBar1.InvokeRequired)
            {
                StatusBar1.Invoke(new SetStatusDelegate(SetStatus), msg);
                return;
            }

            if (!this.IsDisposed)
            {
                StatusBar1.Text = msg;
            }
        }

        /// <summary>
        /// SettingsPanel holds RunButton, so disabling it stops a second start while the worker is
        /// busy. BackgroundWorker throws if RunWorkerAsync is called while it is still running.
        /// Bgw_RunWorkerCompleted restores the panel.
        /// </summary>
        public void Run()
        {
            this.ShowWaitCursor();
            Disable();

            SetStatus("Retrieving Charge data...");

            Bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Only the first call creates the view and attaches the handlers. Later calls ignore their
        /// arguments, so the handlers are never attached twice.
        /// </summary>
        public void LoadSummaryView(EventHandler SummaryView_OnClose, EventHandler<IdAndValueEventArgs> SummaryView_OnNotesUpdated, EventHandler SummaryView_OnRefresh, EventHandler<IntEventArgs> SummaryView_OnPrintCountChanged, EventHandler<IntEventArgs> SummaryView_OnNext, EventHandler<LoadStmtChargeEventArgs> SummaryView_OnLoadCharges, EventHandler<IntEventArgs> SummaryView_OnPreviewStatement, EventHandler<StatementBatchReportEventArgs> SummaryView_OnSave, EventHandler SummaryView_OnPrintReport, EventHandler<IdAndBoolEventArgs> SummaryView_OnUpdateCollections, EventHandler<IntEventArgs> SummaryView_OnHold)
        {
            if (SummaryView == null)
            {
                SummaryView = new StatementSummaryView();

                FillPanel.Controls.Add((Control)SummaryView);
                ((Control)SummaryView).Dock = DockStyle.Fill;

                SummaryView.OnClose += SummaryView_OnClose;
                SummaryView.OnNotesUpdated += SummaryView_OnNotesUpdated;
                SummaryView.OnRefresh += SummaryView_OnRefresh;
                SummaryView.OnPrintCountChanged += SummaryView_OnPrintCountChanged;
                SummaryView.OnNext += SummaryView_OnNext;
                SummaryView.OnLoadCharges += SummaryView_OnLoadCharges;
                SummaryView.OnPreviewStatement += SummaryView_OnPreviewStatement;
                SummaryView.OnSave += SummaryView_OnSave;
                SummaryView.OnPrintReport += SummaryView_OnPrintReport;
                SummaryView.OnUpdateCollections += SummaryView_OnUpdateCollections;
                SummaryView.OnHold += SummaryView_OnHold;
            }
        }

        public void ShowSummaryView(DateTime StatementDate, List<StatementSummaryPatient> summaries, List<StatementBatchPatient> runnable)
        {
            // A missing or non-numeric saved print count falls back to 50.
            string printCount = TheUser.GetUniversalUserSetting("StatementPrintCount");

            // Shows the summary and hides the settings and toolbar. It needs LoadSummaryView to
            // have created SummaryView first.
            SummaryView.Initialize(StatementDate, runnable, printCount.IsNumeric() ? Convert.ToInt32(printCount) : 50);
            SummaryView.LoadData(summaries);

            ((Control)SummaryView).Visible = true;
            SettingsPanel.Visible = false;
            ToolPanel.Visible = false;
        }

        public void ReloadSummaryViewData(List<StatementSummaryPatient> summaries, bool initSave)
        {
            SummaryView.LoadData(summaries);

            // initSave asks the summary view to save straight after the reload.
            if (initSave)
            {
                SummaryView.Save();
            }
        }

        public void HideSummaryView()
        {
            ((Control)SummaryView).Visible = false;
            SettingsPanel.Visible = true;
            ToolPanel.Visible = true;
        }

        /// <summary>
        /// Any previous grid is disposed and a new one is built for this patient. It is loaded
        /// without a date range and with billing status hidden, and then handed to the summary view
        /// to host.
        /// </summary>
        public void LoadChargeView(int patientId, string name, List<LedgerCharge> charges, EventHandler<GridMenuEventArgs> ChargeView_OnShowPopupMenu, EventHandler<GridMenuToolClickEventArgs> ChargeView_OnPopupMenuToolClick, EventHandler ChargeView_OnRefreshData)
        {
            if (ChargeView != null)
            {
                if (!((UserControl)ChargeView).IsDisposed)
                {
                    ((UserControl)ChargeView).Dispose();
                }

                ChargeView = null;
            }

            ChargeView = new Ledger.ChargeGridView() { DateRangeVisible = false, PatientID = patientId, GridText = name };

            ChargeView.LoadData(charges, 0);
            ChargeView.LoadTotals(patientId, 0, 0, false);
            ChargeView.HideBillingStatus();

            ChargeView.OnShowPopupMenu += ChargeView_OnShowPopupMenu;
            ChargeView.OnPopupMenuToolClick += ChargeView_OnPopupMenuToolClick;
            ChargeView.OnRefreshData += ChargeView_OnRefreshData;

            SummaryView.LoadControl((UserControl)ChargeView);
        }

        public void RefreshChargeData(List<LedgerCharge> charges)
        {
            ChargeView.LoadData(charges, 0);
            ChargeView.LoadTotals(ChargeView.PatientID,0, 0, false);
        }

        /// <summary>
        /// This does nothing when no grid is loaded. It refreshes only when the grid's CheckCharges
        /// accepts the ids, and exceptions are logged instead of thrown.
        /// </summary>
        public void RefreshCharges(List<int> chargeIds)
        {
            try
            {
                if (ChargeView == null)
                {
                    return;
                }

                if (ChargeView.CheckCharges(chargeIds))
                {
                    ChargeView.StartRefresh();
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "StatementsView.RefreshCharges");
            }
        }

        public void StartChargeViewRefresh()
        {
            ChargeView.StartRefresh();
        }

        /// <summary>
        /// It replaces any earlier report view, which is disposed and so leaves FillPanel's
        /// Controls. The new view comes from the user object and is given a back button and no
        /// tools. It is docked over the hidden summary, and HideReportView reverses the swap.
        /// </summary>
        public void LoadReportView(XtraReport rpt, EventHandler ReportView_OnBack)
        {
            if (ReportView != null)
            {
                if (!ReportView.IsDisposed)
                {
                    ((UserControl)ReportView).Dispose();
                }

                ReportView = null;
            }

            ReportView = TheUser.GetReportView();

            ReportView.Initialize(rpt, 0, "Statements", "", "", true, StatementDate);
            ReportView.ShowBack();
            ReportView.HideTools();

            ReportView.OnBack += ReportView_OnBack;

            ((Control)SummaryView).Visible = false;

            FillPanel.Controls.Add((Control)ReportView);
            ((Control)ReportView).Dock = DockStyle.Fill;
        }

        public void HideReportView()
        {
            ((Control)ReportView).Visible = false;
            ((Control)SummaryView).Visible = true;
        }

        /// <summary>
        /// This overload takes separate print and portal reports. It hides SummaryView without a
        /// null check, so it assumes the summary flow is active.
        /// </summary>
        public void LoadProcessingView(XtraReport rptPrint, XtraReport rptPortal, EventHandler ProcessingView_OnBack, EventHandler<BoolEventArgs> ProcessingView_OnPrint, EventHandler ProcessingView_OnPortal)
        {
            if (ProcessingView != null)
            {
                if (!((UserControl)ProcessingView).IsDisposed)
                {
                    ((UserControl)ProcessingView).Dispose();
                }

                ProcessingView = null;
            }

            ProcessingView = TheUser.GetStatementReportView();
            ProcessingView.Initialize(rptPrint, rptPortal);

            ProcessingView.OnBack += ProcessingView_OnBack;
            ProcessingView.OnPrintIt += ProcessingView_OnPrint;
            ProcessingView.OnPortal += ProcessingView_OnPortal;

            ((Control)SummaryView).Visible = false;

            FillPanel.Controls.Add((Control)ProcessingView);
            ((Control)ProcessingView).Dock = DockStyle.Fill;
        }

        /// <summary>
        /// This overload also works without a summary (patient mode). It hides the settings panel
        /// and toolbar as well, and HideProcessingView then returns to the settings when no summary
        /// exists.
        /// </summary>
        public void LoadProcessingView(XtraReport rptPrint, bool canPortal, EventHandler ProcessingView_OnBack, EventHandler<BoolEventArgs> ProcessingView_OnPrint, EventHandler ProcessingView_OnPortal)
        {
            if (ProcessingView != null)
            {
                if (!((UserControl)ProcessingView).IsDisposed)
                {
                    ((UserControl)ProcessingView).Dispose();
                }

                ProcessingView = null;
            }

            ProcessingView = TheUser.GetStatementReportView();
            ProcessingView.Initialize(rptPrint, canPortal);

            ProcessingView.OnBack += ProcessingView_OnBack;
            ProcessingView.OnPrintIt += ProcessingView_OnPrint;
            ProcessingView.OnPortal += ProcessingView_OnPortal;

            if (SummaryView != null)
            {
                ((Control)SummaryView).Visible = false;
            }

            FillPanel.Controls.Add((Control)ProcessingView);
            ((Control)ProcessingView).Dock = DockStyle.Fill;

            SettingsPanel.Visible = false;
            ToolPanel.Visible = false;
        }

        /// <summary>
        /// It goes back to the summary if one was ever created, and otherwise restores the settings
        /// panel and toolbar.
        /// </summary>
        public void HideProcessingView()
        {
            ((Control)ProcessingView).Visible = false;

            if (SummaryView != null)
            {
                ((Control)SummaryView).Visible = true;
            }
            else
            {
                SettingsPanel.Visible = true;
                ToolPanel.Visible = true;                
            }
        }

        /// <summary>
        /// The view is created and wired on the first call only, when it is initialized with
        /// StatementDate. Every call then re-initializes it with LastStatementDate and the given
        /// DateTo before it is shown.
        /// </summary>
        public void LoadHoldView(DateTime DateTo, DateTime LastStatementDate, EventHandler HoldView_OnBack, EventHandler<StatementChargeEventArgs> HoldView_OnRefresh, EventHandler<StatementChargeEventArgs> HoldView_OnHold)
        {
            if (HoldView == null)
            {
                HoldView = new StatementChargesView();
                HoldView.Initialize(StatementDate, DateTo);

                HoldView.OnClose += HoldView_OnBack;
                HoldView.OnRefresh += HoldView_OnRefresh;
                HoldView.OnHold += HoldView_OnHold;

                FillPanel.Controls.Add((Control)HoldView);
                ((Control)HoldView).Dock = DockStyle.Fill;
            }

            ((Control)HoldView).Visible = true;
            SettingsPanel.Visible = false;
            ToolPanel.Visible = false;

            HoldView.Initialize(LastStatementDate, DateTo);
        }

        public void HideHoldView()
        {
            ((Control)HoldView).Visible = false;
            SettingsPanel.Visible = true;
            ToolPanel.Visible = true;
        }

        public void LoadOnHoldData(List<StatementCharge> charges)
        {
            HoldView.LoadData(charges);
        }

        /// <summary>
        /// The calls from here to UpdateSentToPortal forward to SummaryView, so LoadSummaryView
        /// must have run first.
        /// </summary>
        public List<int> GetPrintIds(int printCount)
        {
            return SummaryView.GetPrintIds(printCount);
        }

        public List<int> GetPortalIds()
        {
            return SummaryView.GetPortalIds();
        }

        public List<int> GetPrinted()
        {
            return SummaryView.GetPrinted();
        }

        public List<int> GetSentToPortal()
        {
            return SummaryView.GetSentToPortal();
        }

        /// <summary>
        /// This and the calls below forward to the current ProcessingView, so one of the
        /// LoadProcessingView overloads must have run first.
        /// </summary>
        public void PrintIt()
        {
            ProcessingView.PrintIt();
        }

        public void UpdatePrinted(List<int> patientIds)
        {
            SummaryView.UpdatePrinted(patientIds);
        }

        public void UpdateSentToPortal(List<int> patientIds)
        {
            SummaryView.UpdateSentToPortal(patientIds);
        }

        public void StatementsPrinted()
        {
            ProcessingView.StatementsPrinted();
        }

        public void StatementsSentToPortal()
        {
            ProcessingView.StatementsSentToPortal();
        }

        public int SendToFileVault(XtraReport Rpt, int categoryId, int patientId, int defaultEntityTreeId, DateTime fileDate)
        {
            return ProcessingView.SendToFileVault(Rpt, categoryId, patientId, defaultEntityTreeId, fileDate);
        }

        /// <summary>
        /// A pair counts as present only when both the case type id and the financial category id
        /// match.
        /// </summary>
        private bool CaseTypeFinCatExists(List<CaseTypeFinCat> list, int CaseTypeID, int FinCatID)
        {
            foreach (CaseTypeFinCat caseTypeFinCat in list)
            {
                if (caseTypeFinCat.CaseTypeID == CaseTypeID && caseTypeFinCat.FinCatID == FinCatID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// It builds a table of the case-type/financial-category pairs for the current date range
        /// and puts a "CaseType/FinCat" Display column first so it appears as the first grid
        /// column. It then shows it in a multi-select search dialog.
        /// </summary>
        private void DisplayCaseTypeSelection()
        {
            List<string> not_selected = new List<string>();
            List<string> selected = new List<string>();

            var dt = Methods.ObjListToDt(Methods.GetCaseTypeFinCatList(DateRangeEditor.DateFrom.Value, DateRangeEditor.DateTo.Value), preventOrdering: true);

            dt.Columns.Add("Display");
            dt.Columns["Display"].SetOrdinal(0);

            foreach(DataRow dr in dt.Rows)
            {
                dr["Display"] = $"{dr.RString("CaseType")}/{dr.RString("FinCat")}";
            }

            using (Search.SearchPresenter search = new Search.SearchPresenter("Select Case Types for Statements",
                dt, "", null,
                new List<Cf>()
                {
                    new Cf("Display", "Case Type"),
                    new Cf("Count", "Charge Count", ColType.Int)
                },
                true, false, true, true))
            {
                search.Start("");

                // A null selection leaves CaseTypes and the box text unchanged.
                if (search.SelectedRows == null)
                {
                    return;
                }

                // The selection replaces CaseTypes rather than adding to it, and the rows left
                // unselected feed the "ALL Except" wording.
                CaseTypes.Clear();

                foreach (DataRow dr in search.SelectedRows.Rows)
                {
                    CaseTypes.Add(new CaseTypeFinCat(dr.RCaseTypeID(), dr.RCaseType(), dr.RFinCatID(), dr.RFinCat(), dr.RCount()));

                    selected.Add(string.Format("{0}/{1}", dr.RCaseType(), dr.RFinCat()));
                }

                foreach (DataRow dr in search.UnselectedRows.Rows)
                {
                    not_selected.Add(string.Format("{0}/{1}", dr.RCaseType(), dr.RFinCat()));
                }
            }

            DisplayCaseTypeSelection(selected,not_selected);
        }

        /// <summary>
        /// Both lists empty, or nothing left out, gives "ALL". Exactly one left out gives "ALL
        /// Except" plus that name. With two or more left out, the selected names are joined
        /// instead: selecting A/X and B/Y out of five pairs shows the two selected names.
        /// </summary>
        private void DisplayCaseTypeSelection(List<string> selected, List<string> not_selected)
        {
            string display;;

            if(selected.Count == 0 && not_selected.Count == 0)
            {
                display = "ALL";
            }
            else if (not_selected.Count == 0)
            {
                display = "ALL";
            }
            else if(not_selected.Count == 1)
            {
                display = $"ALL Except {not_selected[0]}";
            }
            else
            {
                display = selected.AddCommas();
            }

            CaseTypeBox.DisplayText = display;
        }

        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "close":
                    {
                        // This closes the whole host form, not just this control.
                        this.ParentForm.Close();
                        break;
                    }
                case "settings":
                    {
                        ShowSettings();
                        break;
                    }
                case "on_hold":
                    {
                        // StatementDate minus one day is passed as the hold view's cutoff. The
                        // subscriber decides how to use it.
                        OnLoadHoldView?.Invoke(this, new StatementChargeEventArgs(DateTo, StatementDate.AddDays(-1), ""));
                        break;
                    }
            }
        }

        /// <summary>
        /// The settings dialog is modal, and the form and the view are both disposed when it
        /// closes.
        /// </summary>
        private void ShowSettings()
        {
            using (ControlForm frm = new ControlForm())
            {
                using (StatementSettingsView view = new StatementSettingsView())
                {
                    Methods.InitializeForm(frm, view, "Statement Settings");

                    view.Initialize();

                    frm.ShowDialog();
                }
            }
        }

        private void Disable()
        {
            SettingsPanel.Enabled = false;
        }

        private void Enable()
        {
            SettingsPanel.Enabled = true;
        }

        private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);

            SetStatus("");
            
            this.ShowDefaultCursor();
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            // Equal From and To dates are allowed; only a To earlier than From is rejected.
            if (DateTo < DateFrom)
            {
                Methods.DisplayMsg("The Date Range 'To' date must be later than the 'From' date.", "Patient Statements");
                return;
            }

            Run();
        }

        private void CaseTypeBox_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            this.ShowWaitCursor();

            DisplayCaseTypeSelection();

            this.ShowDefaultCursor();
        }

        private void StmtMsgEditor_AfterExitEditMode(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // The trimmed message is saved to the location's statement settings each time editing
            // ends, whether or not a run follows.
            TheUser.Location.UpdateStatementSetting("StmtMsg", StmtMsgEditor.Text.Trim());

            this.ShowDefaultCursor();
        }

        private void StmtDateEditor_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while Initialize is loading saved settings.
            if (Loading)
            {
                return;
            }

            // The range ends the day before the statement. On the 1st of a month, DateTo is the
            // last day of the previous month and DateFrom comes from DateTo.FirstDayOfMonth(). On
            // any other day, say the 15th, DateTo is the 14th and DateFrom is the 14th of the
            // month before. The due date then moves one calendar month past the statement date.
            DateTo = StatementDate.AddDays(-1);

            if (StatementDate.Day == 1)
            {
                DateFrom = DateTo.FirstDayOfMonth();
            }
            else
            {
                DateFrom = DateTo.AddMonths(-1);
            }

            PmtDueDate = StatementDate.AddMonths(1);
        }

        /// <summary>
        /// This runs on a worker thread, so the OnGetStatementData handler must not touch controls
        /// directly. SetStatus is the marshalled way to report progress. ShowSummary is reset first
        /// so that a handler that sets nothing means no summary.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            ShowSummary = false;

            BoolEventArgs args = new BoolEventArgs();

            OnGetStatementData?.Invoke(this, args);

            ShowSummary = args.Value;
            GetDataProblem = args.Description;
        }

        /// <summary>
        /// Runs back on the UI thread. Status, the settings panel and the cursor are restored
        /// whatever the outcome, and an exception thrown in DoWork arrives here as e.Error.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetStatus("");

            Enable();

            // A message box appears when the run failed, or when no summary is shown and a
            // description came back. An empty description ends the run silently.
            if (e.Error != null)
            {
                Methods.LogError("StatementsView.Bgw_RunWorkerCompleted", e.Error);
                DisplayMsg(e.Error.Message, "Patient Statements");
            }
            else if (ShowSummary)
            {
                OnLoadSummary?.Invoke(this, EventArgs.Empty);
            }
            else if(!string.IsNullOrEmpty(GetDataProblem))
            {
                DisplayMsg(GetDataProblem, "Patient Statements");
            }
            
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The child views are disposed only on an explicit dispose. Each is skipped if already
        /// disposed, and errors are logged so that base.Dispose still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                try
                {
                    if (SummaryView != null)
                    {
                        if (!((UserControl)SummaryView).IsDisposed)
                        {
                            ((UserControl)SummaryView).Dispose();
                        }
                    }

                    if (ChargeView != null)
                    {
                        if (!((UserControl)ChargeView).IsDisposed)
                        {
                            ((UserControl)ChargeView).Dispose();
                        }
                    }

                    if (ReportView != null)
                    {
                        if (!((UserControl)ReportView).IsDisposed)
                        {
                            ((UserControl)ReportView).Dispose();
                        }
                    }

                    if (ProcessingView != null)
                    {
                        if (!((UserControl)ProcessingView).IsDisposed)
                        {
                            ((UserControl)ProcessingView).Dispose();
                        }
                    }

                    if (HoldView != null)
                    {
                        if (!((UserControl)HoldView).IsDisposed)
                        {
                            ((UserControl)HoldView).Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Methods.WriteEx(ex, "StatementsView.Dispose");
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lets SetStatus be passed to Invoke when called off the UI thread.
        /// </summary>
        private delegate void SetStatusDelegate(string msg);
    }
}
