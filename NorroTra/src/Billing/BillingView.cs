/*
 * Hosts the bulk billing screen: a three-tab view (charges, claims, history) whose grids and
 * toolbar buttons are built in the constructor and filled after Initialize runs. LoadList reads
 * the billable charges and groups them by entity, bill type and EDI setup into a summary grid.
 * LoadCharges binds the charge grid as a flat charge view or a visit view, and FilterList shows
 * only the charges of the selected group. WaitOnEdiTest queues a background request and starts a
 * worker. While that request is pending, the parent form's closing handler defers the close.
 */
using System;
using System.Collections.Generic; 
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.Misc;
using ZendeTor.Images;
using NorroTra.Modules.Common;
using NorroTra.Modules.Reports;
using DateRange = NorroTra.Modules.Common.DateRange;

namespace NorroTra.Modules.Billing
{
    public partial class BillingView : UserControl, IBillingView
    {
        /// <summary>
        /// Created once in the constructor; the Check Deficiencies, Deficiency Report and Create
        /// Claims buttons start hidden and FilterList sets their visibility for the selected charge
        /// group.
        /// </summary>
        private readonly ButtonTool DefButton;
        private readonly ButtonTool DefRepButton;
        private readonly ButtonTool CreateClaimsButton;
        private readonly ButtonTool RefreshButton;
        private readonly ButtonTool ExitButton;
        private readonly StateButtonTool VisitButton;
        private readonly StateButtonTool SelectButton;
        private readonly ButtonTool ExpandButton;
        private readonly ButtonTool CollapseButton;
        /// <summary>
        /// Toolbar slot for the history date range; it starts hidden and gets its DateRange control
        /// only in Initialize.
        /// </summary>
        private readonly ControlContainerTool HistDateTool;
        private DateRange HistDateEditor;
        private PopupMenu PopupMenu;
        private RepGridView DefRepView;
        private ControlForm DefRepForm;

        /// <summary>
        /// Names used as grid captions; the charge grid is given the Charges text when the charge
        /// view is bound.
        /// </summary>
        private const string ChargeType = "ChargeType";
        private const string Charges = "Charges";
        private const string Visits = "Visits";
        private const string ClaimType = "ClaimType";
        private const string Claims = "Claims";
        private const string HistoryList = "HistoryList";
        private const string HistoryClaims = "HistoryClaims";

        private IContainer components;
        private UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager TbmMain;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private UltraStatusBar StatusBar1;
        private UltraTabControl TabMain;
        private UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        private UltraTabPageControl UltraTabPageControl1;
        private UltraGrid ChargeTypeGrid;
        private UltraGrid ChargeGrid;
        private UltraTabPageControl UltraTabPageControl2;
        private UltraTabPageControl UltraTabPageControl3;
        private UltraToolTipManager Ttm;
        private BackgroundWorker Bgw;
        private Panel ChargesPanel;
        private Panel ChargeListPanel;
        private UltraSplitter ultraSplitter1;
        private Panel ChargeTypePanel;
        private Panel ClaimsPanel;
        private Panel ClaimBillPanel;
        private UltraGrid ClaimBillGrid;
        private UltraSplitter ultraSplitter2;
        private Panel ClaimListPanel;
        private UltraGrid ClaimTypeGrid;
        private Panel HistoryPanel;
        private Panel ClaimHistoryPanel;
        private UltraGrid ClaimHistoryGrid;
        private UltraSplitter ultraSplitter3;
        private Panel HistoryListPanel;
        private UltraGrid HistoryListGrid;
        private Panel ChargeToolPanel;
        private UltraToolbarsDockArea _ChargeToolPanel_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager TbmVisit;
        private UltraToolbarsDockArea _ChargeToolPanel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ChargeToolPanel_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ChargeToolPanel_Toolbars_Dock_Area_Top;

        /// <summary>
        /// Builds the toolbar tools and sets default state only; data loading waits for Initialize,
        /// because that step needs the current user and location.
        /// </summary>
        public BillingView()
        {
            InitializeComponent();
            TbmMain.FormatToolbarManager(5);
            TbmVisit.FormatToolbarManager(5);

            ExitButton = TbmMain.AddButtonTool("exit", "&Close", GetImg(Img.Exit));

            HistDateTool = TbmMain.AddContainerTool("tbrMain", "date_range");
            HistDateTool.SharedProps.Visible = false;

            RefreshButton = TbmMain.AddButtonTool("refresh", "&Refresh", GetImg(Img.Refresh));

            DefButton = TbmMain.AddButtonTool("def", "Check &Deficiencies", GetImg(Img.Warning));
            DefButton.SharedProps.Visible = false;

            DefRepButton = TbmMain.AddButtonTool("def_rep", "Deficiency Report", GetImg(Img.AlertRed));
            DefRepButton.SharedProps.Visible = false;

            CreateClaimsButton = TbmMain.AddButtonTool("create_claims", "Create Claims", GetImg(Img.NewDocPencil));
            CreateClaimsButton.SharedProps.Visible = false;

            // Toggle buttons on the visit toolbar; VisitButton.Checked chooses between the flat
            // charge view and the visit view everywhere in this class.
            VisitButton = TbmVisit.AddToolbarStateButton("visits", "Show Visit &View", "red_flag", "blue_flag", "");
            SelectButton = TbmVisit.AddToolbarStateButton("select", "Select Claims", "selected", "square", "");
            ExpandButton = TbmVisit.AddToolbarButton("expand_all", "Expand All", GetImg(Img.PlusGreen));
            CollapseButton = TbmVisit.AddToolbarButton("collapse_all", "Collapse All", GetImg(Img.MinusGreen));
            // Only the toolbar keeps this button; no field holds a reference to it.
            TbmMain.AddButtonTool("on_hold", "Charges on Hold", Methods.GetAppImage(Fa.Session));
            StatusBar1.Visible = false;
            TabMain.Tabs["charge"].Appearance.Image = GetImg(Img.Appointments);
            TabMain.Tabs["claim"].Appearance.Image = GetImg(Img.Document);
            TabMain.Tabs["history"].Appearance.Image = GetImg(Img.Library);

            // An empty sort column and a row index of -1 mean there is no saved sort or row for
            // LoadCharges to restore.
            ChargeGridSortCol = "";
            ChargeGridCurrentRow = -1;
            DefColor = Color.LightPink;
            DefError = "";

            // Loading stays true until Initialize finishes, so the first LoadCharges call skips
            // FilterList; WaitComplete starts true, meaning no background request is pending.
            WaitComplete = true;
            Loading = true;

        }

        /// <summary>
        /// Must run after construction and before the user works with the view: it creates the date
        /// editor, applies the user's saved view choice, and loads the first charge list.
        /// </summary>
        public void Initialize()
        {
            HistDateEditor = new DateRange() {
                DateRangeValue = DateRangeValue.LastMonth
            };
            HistDateTool.Control = this.HistDateEditor;

            // A user or facility setting can make the visit view the default; the caption then
            // offers the opposite view, the charge view.
            if (TheUser.CheckUserFacilitySetting("BulkBillingVisitView"))
            {
                VisitButton.Checked = true;
                VisitButton.SharedProps.Caption = "Show Charge &View";
            }

            // The handler is attached after the editor gets its LastMonth value, so that initial
            // assignment does not raise the event.
            HistDateEditor.DateChanged += HistDateEditor_DateChanged;

            // Loading is cleared only after this first load, so FilterList runs on later reloads
            // but not during this one.
            LoadList();
            Loading = false;
        }



        /// <summary>
        /// Every data call in this class goes through the shared current-user object, which
        /// supplies the connection string, settings and main presenter.
        /// </summary>
        IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        /// <summary>
        /// Location of the current user; it supplies the facility settings and the bill type
        /// descriptions.
        /// </summary>
        ILocationData MyLoc
        {
            get
            {
                return TheUser.Location;
            }
        }

        #region Form Event Handlers

        /// <summary>
        /// Attached to the parent form by AddParentFormHandlers; it keeps the form open while
        /// billing work is still running.
        /// </summary>
        private void BillingView_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The | operator binds tighter than &&, so this reads (a bill master or EDI log is
            // being awaited) && the wait is not complete. For example, with WaitEdiLogID 12 and
            // WaitComplete false, the close is cancelled and only remembered.
            if(WaitBillMasterID > 0 | WaitEdiLogID > 0 && !WaitComplete)
            {
                CloseRequested = true;
                e.Cancel = true;
                return;
            }

            // A close that was remembered earlier passes through here; the status text is cleared
            // and the form is allowed to close.
            if(CloseRequested)
            {
                SetStatus("");
                return;
            }

            // A disabled main toolbar marks an operation in progress, so the close is refused
            // without being remembered.
            if(!TbmMain.Enabled)
            {
                e.Cancel = true;
            }

        }

        /// <summary>
        /// The view has no closing event of its own, so the owner must call this for the close
        /// guard above to apply.
        /// </summary>
        public void AddParentFormHandlers(ControlForm parent_frm)
        {
            parent_frm.FormClosing += BillingView_FormClosing;
        }

        #endregion

        #region EDI Test

        /// <summary>
        /// Loading suppresses filtering during the first load; the wait properties below describe
        /// the single background request that Bgw tracks.
        /// </summary>
        private bool Loading { get; set; }
        List<int> RollbackClaims { get; set; }
        string RollbackError { get; set; }
        bool DeleteAfterRollback { get; set; }

        /// <summary>
        /// A value above zero means that bill master or EDI log is being awaited; the closing
        /// handler checks both.
        /// </summary>
        int WaitBillMasterID { get; set; }
        int WaitEdiLogID { get; set; }
        EdiTestLog EdiTest { get; set; }

        /// <summary>
        /// False while Bgw waits on a request; the closing handler and the wait logic read it.
        /// </summary>
        bool WaitComplete { get; set; }
        bool AfterWaitSaveFile { get; set; }

        bool CloseRequested { get; set; }


        /// <summary>
        /// Queues an EDI test file for the given log and waits for it in the background; the
        /// controls stay disabled until the worker finishes.
        /// </summary>
        public void WaitOnEdiTest(int logId)
        {

            var s = TheUser.QueueEdiTest(logId);
            // On failure the reason, when non-empty, is appended after a blank line; no wait state
            // is set, so closing stays unblocked.
            if (!s.Value)
            {
                DisplayMsg("Your EDI Test File request failed.  Please contact support." + (s.Reason.Length == 0 ? "" : "\r\n\r\n" + s.Reason));
                return;
            }

            // The wait state must be set before the worker starts so that the closing handler sees
            // the pending request right away.
            WaitEdiLogID = logId;
            WaitComplete = false;
            DisplayMsg("Your EDI Test File request has been submitted.  Please allow a few minutes for the process to complete.");
            SetStatus("Waiting on EDI Test File ...");
            DisableMyControls();

            State = BillState.Waiting;
            // BackgroundWorker.RunWorkerAsync throws if the worker is already busy, so only one
            // wait can run at a time.
            Bgw.RunWorkerAsync();
        }
        #endregion

        #region Public

        /// <summary>
        /// Removes a voided charge from the charge grid without a confirmation prompt
        /// (Delete(false)), in whichever view is shown.
        /// </summary>
        public void ChargeVoided(int ChargeID)
        {
            // In the charge view, charges are top-level rows, so the first match is deleted and
            // the search stops.
            if (!VisitButton.Checked)
            {
                foreach (UltraGridRow row in ChargeGrid.Rows)
                {
                    if (row.GChargeID() == ChargeID)
                    {
                        row.Delete(false);
                        return;
                    }
                }
            }
            else
            {
                // In the visit view, charges are child rows of each visit row in the first child
                // band.
                foreach (UltraGridRow visitRow in ChargeGrid.Rows)
                {
                    foreach (UltraGridRow row in visitRow.ChildBands[0].Rows)
                    {
                        if (row.GChargeID() == ChargeID)
                        {
                            row.Delete(false);
                            // This break leaves only the inner loop, so the remaining visits are
                            // still scanned.
                            break;
                        }
                    }
                }
            }
        }

        public UltraGrid GetChargeGrid()
        {
            return ChargeGrid;
        }

        #endregion

        #region Helpers

        private Image GetImg(Img img)
        {
            return Methods.GetAppImage(img);
        }

        private void SetStatus(string msg)
        {
            TheUser.MainPresenter.SetStatus(msg);
        }

        /// <summary>
        /// Can be called from the worker thread; Invoke re-enters this method on the UI thread with
        /// the same text.
        /// </summary>
        private void SetStatusBarStatus(string status)
        {
            if (StatusBar1.InvokeRequired)
            {
                StatusBar1.Invoke(new SetStatusBarStatusDelegate(SetStatusBarStatus), new object[] { status });
                return;
            }

            StatusBar1.Panels["status"].Text = status;
            // The status bar is shown only while there is text; an empty string hides it again.
            StatusBar1.Visible = status.Length > 0;
        }

        /// <summary>
        /// Marshals the same way as SetStatusBarStatus. Any exception raised while setting the
        /// progress value is discarded, so a progress update never stops the caller.
        /// </summary>
        private void SetStatusBarProg(int value)
        {
            if (StatusBar1.InvokeRequired)
            {
                StatusBar1.Invoke(new SetStatusBarProgDelegate(SetStatusBarProg), new object[] { value });
                return;
            }

            try
            {
                StatusBar1.Panels["prog"].ProgressBarInfo.Value = value;
            }
            catch
            {
            }
        }

        private void DisplayEx(string errWh, string errMsg)
        {
            Methods.DisplayEx("BillingView." + errWh, errMsg, false);
        }

        private void LogError(string errWh, Exception ex)
        {
            Methods.LogError("BillingView." + errWh, ex);
        }

        private void DisplayMsg(string msg)
        {
            Methods.DisplayMsg(msg, "Bulk Billing", false);
        }

        private void DisplayMsg(string msg, string title)
        {
            Methods.DisplayMsg(msg, title, false);
        }

        private bool GetYesNo(string msg)
        {
            return Methods.GetYesNo(msg, "Bulk Billing", false);
        }

        /// <summary>
        /// A charge group is identified by the triple EntityID, BillTypeID and EDISetupID; the
        /// three overloads compare that triple in objects, grid rows and data rows.
        /// </summary>
        private bool IsListType(ListType ListType1, ListType ListType2)
        {
            return ListType1.EntityID == ListType2.EntityID && ListType1.BillTypeID == ListType2.BillTypeID && ListType1.EDISetupID == ListType2.EDISetupID;
        }

        private bool IsListType(UltraGridRow ListType1, ListType ListType2)
        {
            return ListType1.GEntityID() == ListType2.EntityID && ListType1.GBillTypeID() == ListType2.BillTypeID && ListType1.GInt("EDISetupID") == ListType2.EDISetupID;
        }

        /// <summary>
        /// Compares a summary DataTable row with a charge; LoadList uses it to add each charge to
        /// its group's Count and Total.
        /// </summary>
        private bool IsListType(DataRow ListType1, BulkBillingCharge r)
        {
            return CydeVo.Extensions.REntityID(ListType1) == r.EntityID && CydeVo.Extensions.RBillTypeID(ListType1) == r.BillTypeID && CydeVo.Extensions.RInt(ListType1, "EDISetupID") == r.EDISetupID;
        }

        /// <summary>
        /// Tests a charge grid row against the group selected in ChargeTypeGrid; callers must make
        /// sure there is an active row.
        /// </summary>
        private bool ListIsType(UltraGridRow lrow)
        {
            var activeRow = ChargeTypeGrid.ActiveRow;
            return lrow.GEntityID() == activeRow.GEntityID() && lrow.GBillTypeID() == activeRow.GBillTypeID() && lrow.GInt("EDISetupID") == activeRow.GInt("EDISetupID");
        }

        /// <summary>
        /// Appends the group only if no entry with the same triple exists, which keeps the group
        /// list distinct; the check is a linear scan of the list.
        /// </summary>
        private void AddToListType(List<ListType> list, ListType listType)
        {
            if (list == null) list = new List<ListType>();

            foreach (ListType item in list)
            {
                if (IsListType(item, listType)) return;
            }

            list.Add(listType);
        }

        /// <summary>
        /// An invoice claim is identified by seven fields: the group triple plus BillToID,
        /// InvoiceID, ClmID and CarrierID.
        /// </summary>
        private bool IsInvClm(InvClm InvClm1, InvClm InvClm2)
        {
            return InvClm1.EntityID == InvClm2.EntityID && InvClm1.BillTypeID == InvClm2.BillTypeID && InvClm1.EDISetupID == InvClm2.EDISetupID && InvClm1.BillToID == InvClm2.BillToID && InvClm1.InvoiceID == InvClm2.InvoiceID && InvClm1.ClmID == InvClm2.ClmID && InvClm1.CarrierID == InvClm2.CarrierID;
        }

        private bool IsInvClm(UltraGridRow InvClm1, InvClm InvClm2)
        {
            return InvClm1.GEntityID() == InvClm2.EntityID && InvClm1.GBillTypeID() == InvClm2.BillTypeID && InvClm1.GInt("EDISetupID") == InvClm2.EDISetupID && InvClm1.GBillToID() == InvClm2.BillToID && InvClm1.GInvoiceID() == InvClm2.InvoiceID && InvClm1.GInt("ClmID") == InvClm2.ClmID && InvClm1.GCarrierID() == InvClm2.CarrierID;
        }

        private bool IsInvClm(DataRow InvClm1, BulkBillingCharge r)
        {
            return CydeVo.Extensions.REntityID(InvClm1) == r.EntityID && CydeVo.Extensions.RBillTypeID(InvClm1) == r.BillTypeID && CydeVo.Extensions.RInt(InvClm1, "EDISetupID") == r.EDISetupID && CydeVo.Extensions.RBillToID(InvClm1) == r.BillToID && CydeVo.Extensions.RInvoiceID(InvClm1) == r.InvoiceID && CydeVo.Extensions.RClmID(InvClm1) == r.ClmID && CydeVo.Extensions.RCarrierID(InvClm1) == r.CarrierID;
        }

        private void AddInvClmToList(List<InvClm> list, InvClm invClm)
        {
            if (list == null) list = new List<InvClm>();

            foreach (InvClm item in list)
            {
                if (IsInvClm(item, invClm)) return;
            }

            list.Add(invClm);
        }

        /// <summary>
        /// Claims are de-duplicated on InvoiceID, ClmID and BillToID only; a second claim that
        /// matches on these three is not added.
        /// </summary>
        private void AddClmToList(List<Clm> list, Clm r)
        {
            if (list == null) list = new List<Clm>();

            foreach (Clm item in list)
            {
                if (item.InvoiceID == r.InvoiceID && item.ClmID == r.ClmID && item.BillToID == r.BillToID) return;
            }

            list.Add(r);
        }

        #endregion

        #region Charges

        /// <summary>
        /// Reloads the billable charges, rebuilds the group summary grid with counts and totals,
        /// rebinds the charge grid, and reselects the group that was active before. Any exception
        /// is shown through DisplayEx.
        /// </summary>
        private void LoadList()
        {
            ListType prevType = null;
            try
            {
                using (var bp = new ChargeBp(TheUser.ConnectionString))
                {
                    ChargeList = bp.GetChargesForBulkBilling(MyLoc.GetFacilitySetting("HCFAorder").ToString());
                }

                // The selected group is captured before the summary grid is rebound, because
                // rebinding replaces its rows.
                if (ChargeTypeGrid.ActiveRow != null)
                {
                    prevType = new ListType(ChargeTypeGrid.ActiveRow.GEntityID(), ChargeTypeGrid.ActiveRow.GBillTypeID(), ChargeTypeGrid.ActiveRow.GInt("EDISetupID"));
                }

                // Distinct groups in the order of first appearance, e.g. charges in groups A, B, A
                // give the two rows A and B.
                var types = new List<ListType>();
                foreach (BulkBillingCharge charge in ChargeList)
                {
                    AddToListType(types, new ListType(charge.EntityID, charge.BillTypeID, charge.EDISetupID));
                }

                // Summary table behind ChargeTypeGrid; Count and Total start at zero and are
                // filled in below.
                var dt = new DataTable();
                dt.Columns.Add("func");
                dt.Columns.Add("EntityID", typeof(int));
                dt.Columns.Add("BillTypeID", typeof(int));
                dt.Columns.Add("EDISetupID", typeof(int));
                dt.Columns.Add("Description");
                dt.Columns.Add("Count", typeof(int));
                dt.Columns.Add("Total", typeof(decimal));
                dt.Columns.Add("def_checked", typeof(bool));

                foreach (ListType type in types)
                {
                    // def_checked starts true for every bill type that is not a patient bill type,
                    // so the deficiency check is offered at first only for patient billing.
                    dt.Rows.Add("", type.EntityID, type.BillTypeID, type.EDISetupID, MyLoc.GetBillTypeDescription(type.BillTypeID), 0, 0, !MyLoc.IsBillingType(type.BillTypeID, BillingType.Patient));
                }

                // The charge grid is rebound before the summary grid; any filtering done here
                // still uses the active row of the old summary binding.
                LoadCharges();

                // Adds each charge to its group row, e.g. two charges of 50 and 30 in one group
                // give Count 2 and Total 80.
                foreach (BulkBillingCharge charge in ChargeList)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (IsListType(row, charge))
                        {
                            row["Count"] = CydeVo.Extensions.RCount(row) + 1;
                            row["Total"] = CydeVo.Extensions.RTotal(row) + charge.Total;
                        }
                    }
                }

                ChargeTypeGrid.SetGridDt(dt);

                // The previous group is reactivated only if it still has charges; otherwise no
                // summary row is activated here.
                if (prevType != null && prevType.EntityID > 0)
                {
                    foreach (UltraGridRow row in ChargeTypeGrid.Rows)
                    {
                        if (IsListType(row, prevType))
                        {
                            row.Activate();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayEx("LoadList", ex.Message);
            }
        }

        /// <summary>
        /// Rebinds the charge grid in the chosen view, restores the saved sort indicator and row,
        /// then reapplies the group filter unless the first load is still running.
        /// </summary>
        private void LoadCharges()
        {
            try
            {
                // The binding is cleared first, so the grid never shows rows from the previous
                // view.
                ChargeGrid.DataSource = null;

                if (!VisitButton.Checked)
                {
                    LoadChargeView();
                    SelectButton.SharedProps.Enabled = false;
                    ExpandButton.SharedProps.Enabled = false;
                    CollapseButton.SharedProps.Enabled = false;
                }
                else
                {
                    LoadVisitView();
                    SelectButton.SharedProps.Enabled = true;
                    ExpandButton.SharedProps.Enabled = true;
                    CollapseButton.SharedProps.Enabled = true;
                }

                // The sort indicator is restored only if the saved column exists in the new
                // layout, since the two views can bind different columns.
                if (ChargeGridSortCol.Length > 0 && ChargeGrid.DisplayLayout.Bands.Count > 0 && ChargeGrid.CheckCol(ChargeGridSortCol))
                {
                    ChargeGrid.DisplayLayout.Bands[0].Columns[ChargeGridSortCol].SortIndicator = ChargeGridSortInd;
                }

                // The saved row is restored by position; if the new list is shorter, e.g. saved
                // row 5 with 3 rows, the position is reset to -1.
                if (ChargeGridCurrentRow > -1)
                {
                    if (ChargeGrid.Rows.Count > ChargeGridCurrentRow)
                    {
                        ChargeGrid.ActiveRow = ChargeGrid.Rows[ChargeGridCurrentRow];

                        // Unless the previous row is reused, the restored row is expanded and its
                        // first child is scrolled into view so that its detail is visible.
                        if (!UsePrevRow && ChargeGrid.Rows[ChargeGridCurrentRow].ChildBands.Count > 0)
                        {
                            ChargeGrid.ActiveRow.Expanded = true;
                            if (ChargeGrid.Rows[ChargeGridCurrentRow].ChildBands[0].Rows.Count > 0)
                            {
                                ChargeGrid.ActiveRowScrollRegion.ScrollRowIntoView(ChargeGrid.Rows[ChargeGridCurrentRow].ChildBands[0].Rows[0]);
                            }
                        }
                    }
                    else
                    {
                        ChargeGridCurrentRow = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayEx("LoadCharges", ex.Message);
            }

            // Runs outside the try block, so filtering still happens after a load error, and
            // ChargesLoaded is set in either case.
            if (!Loading) FilterList();

            ChargesLoaded = true;
        }

        /// <summary>
        /// Shows only the charges of the selected group, numbers the visible rows, and updates the
        /// deficiency and claim buttons; it returns early when there is no selected group or no
        /// binding.
        /// </summary>
        private void FilterList()
        {
            if (ChargeTypeGrid.ActiveRow == null) return;
            if (ChargeGrid.DataSource == null) return;

            try
            {
                // Each row is hidden and its index zeroed first, so rows of other groups keep
                // index 0.
                foreach (UltraGridRow row in ChargeGrid.Rows)
                {
                    row.SetGridRowValue("index", 0);
                    row.Hidden = true;
                    if (ListIsType(row)) row.Hidden = false;
                }

                // Visible top-level rows are numbered 1, 2, 3 in grid order; hidden rows are
                // skipped.
                int index = 1;
                int childIndex = 1;
                foreach (UltraGridRow row in ChargeGrid.Rows)
                {
                    if (!row.Hidden)
                    {
                        row.SetGridRowValue("index", index);
                        index++;
                    }

                    // In the visit view, children are numbered from 1 again under each visit,
                    // including children of hidden visits.
                    if (VisitButton.Checked)
                    {
                        childIndex = 1;
                        foreach (UltraGridRow child in row.ChildBands[0].Rows)
                        {
                            child.SetGridRowValue("index", childIndex);
                            childIndex++;
                        }
                    }
                }

                // The deficiency check is offered only while the selected group is not yet marked
                // as checked.
                DefButton.SharedProps.Visible = !ChargeTypeGrid.ActiveRow.GBool("def_checked");

                int chargeCount = 0;
                // GetDefCount also returns the charge count through its ref argument. For example,
                // 10 charges with 3 deficient show the report button and allow claims for the
                // other 7.
                int defCount = GetDefCount(ref chargeCount);
                DefRepButton.SharedProps.Visible = defCount > 0;
                CreateClaimsButton.SharedProps.Visible = chargeCount - defCount > 0;
            }
            catch (Exception ex)
            {
                DisplayEx("FilterList", ex.Message);
            }
        }

        /// <summary>
        /// Clears all three loaded flags, then reloads only the data of the selected tab.
        /// </summary>
        private void RefreshList()
        {
            ChargesLoaded = false;
            ClaimsLoaded = false;
            HistLoaded = false;

            switch (TabMain.SelectedTab.Key)
            {
                case "charge":
                    LoadList();
                    break;
                case "claim":
                    LoadBillList();
                    break;
                case "history":
                    LoadHistoryList();
                    break;
            }
        }

        /// <summary>
        /// Binds the flat charge view: one parent row per charge, with a child band for deficiency
        /// descriptions.
        /// </summary>
        private void LoadChargeView()
        {
            try
            {
                var ds = new DataSet();
                // The charge table is built from ChargeList; the func column and the index column
                // used by FilterList are added to it.
                ds.Tables.Add(Methods.ObjListToDt(ChargeList, "", true));
                ds.Tables[0].TableName = "Charge";
                ds.Tables["Charge"].AddFuncCol("func", true);
                ds.Tables["Charge"].Columns.Add("index", typeof(int));

                // The Def table starts empty; its rows hold one deficiency description per charge
                // and are linked to the charge by ChargeID.
                ds.Tables.Add("Def");
                ds.Tables["Def"].Columns.Add("ChargeID", typeof(int));
                ds.Tables["Def"].Columns.Add("Description");

                // The relation gives each charge row its Def child band. By default it adds a
                // unique constraint on Charge.ChargeID, so a repeated ChargeID fails the bind and
                // is shown through DisplayEx.
                ds.Relations.Add("ChargeDef", ds.Tables["Charge"].Columns["ChargeID"], ds.Tables["Def"].Columns["ChargeID"]);

                ChargeGrid.SetDataBinding(ds, "Charge");
                ChargeGrid.Text = Charges;
            }
            catch (Exception ex)
            {
                DisplayEx("LoadChargeView", ex.Message);
            }
        }

        #endregion

        #region Private
        /// <summary>
        /// Current step of the view's billing workflow; WaitOnEdiTest sets it to Waiting before
        /// starting the worker.
        /// </summary>
        BillState State { get; set; }

        /// <summary>
        /// Sort column, sort direction and row position saved from the charge grid so that
        /// LoadCharges can restore them after a rebind.
        /// </summary>
        string ChargeGridSortCol { get; set; }
        SortIndicator ChargeGridSortInd { get; set; }
        int ChargeGridCurrentRow { get; set; }
        bool UsePrevRow { get; set; }

        /// <summary>
        /// DefColor and DefError are set in the constructor to light pink and an empty message.
        /// </summary>
        Color DefColor { get; set; }
        string DefError { get; set; }
        bool StopDef { get; set; }
        bool RunClaimsAfterDef { get; set; }

        List<Clm> Clms { get; set; }
        int ClmIdx { get; set; }
        string CreateClaimError { get; set; }



        // Generate OR Selected Claims
        int BillMasterID { get; set; }
        int EdiSetupID { get; set; }
        List<BulkBillingCharge> ChargeList { get; set; }

        bool ChargesLoaded { get; set; }
        bool ClaimsLoaded { get; set; }
        bool HistLoaded { get; set; }

        /// <summary>
        /// Bill type of the selected charge group, or 0 when no group row is active.
        /// </summary>
        int BillTypeID
        {
            get
            {
                if (ChargeTypeGrid.ActiveRow != null) return ChargeTypeGrid.ActiveRow.GBillTypeID();
                return 0;
            }
        }

        string HcfaError { get; set; }

        #endregion
    }
}
