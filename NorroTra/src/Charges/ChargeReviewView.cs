/*
 * Shows a grid of charges chosen either by a criteria panel or by a fixed list of charge ids, and
 * lets the user edit billing fields per cell or for every row at once, then save the edits or
 * enter and apply write-offs. One background worker runs a query, a save or a write-off run, and
 * MyState, set before each start, picks the job. Bgw_Complete then unlocks the controls, reports
 * ErrW and ErrM, and reloads after a save or write-off. ChargeDt keeps the loaded values as a
 * baseline, and CheckChgRow compares each grid row with it to set the hidden Updated flag that the
 * commit count and SaveChgs read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Diagnosis;
using NorroTra.Modules.Search;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using DateRange = CydeVo.DateRange;

namespace NorroTra.Modules.Charges
{
    /// <summary>
    /// The public Initialize overloads choose where the charges come from: saved criteria, a
    /// patient, explicit criteria values or a fixed id list. Each of them calls the private
    /// Initialize, which fills the bill-to and status combo tools before any query runs.
    /// </summary>
    public class ChargeReviewView : UserControl, IChargeReviewView
    {
        /// <summary>
        /// A new menu is built on each func cell click. The old menu's ToolClick handler is
        /// detached and the menu disposed first, so one click is never handled twice. Dispose
        /// releases the last menu.
        /// </summary>
        private PopupMenu PopupMenu;
        /// <summary>
        /// Added in the constructor rather than by the designer and kept here so write-off mode can
        /// switch its caption between saving edits and applying write-offs.
        /// </summary>
        private readonly ButtonTool CommitButton;
        /// <summary>
        /// The Checked state of this tool is the write-off mode flag read by the commit handler and
        /// by ChgGrid_AfterRowUpdate. The tool stays hidden until a query returns rows for a
        /// permitted user.
        /// </summary>
        private readonly StateButtonTool WoModeTool;
        private IContainer components;
        /// <summary>
        /// The grid is bound to a second table built from the loaded charges, with Updated,
        /// write-off and func columns added. UpdateMode OnUpdate leaves edits pending until a row
        /// is updated, which is why the handlers call Update or UpdateData before comparing values.
        /// </summary>
        private UltraGrid ChgGrid;
        /// <summary>
        /// Holds the single summed row built by GetCharges for the current result.
        /// </summary>
        private UltraGrid TotalsGrid;
        private UltraPanel ChargeToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Left;
        /// <summary>
        /// Charge edit toolbar. Its tool keys are the cases of HandleChgToolClick and
        /// TbmChg_ToolValueChanged.
        /// </summary>
        private UltraToolbarsManager TbmChg;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Top;
        /// <summary>
        /// Supplies the query filters and the patient id each time RunQuery starts, unless a fixed
        /// charge id list is in use.
        /// </summary>
        private ChargeReviewCriteriaView ChargeReviewCriteriaView1;
        private ImageList imgSmall;
        /// <summary>
        /// Main toolbar with close, run, reset, criteria and save. A stop tool is added to it by
        /// DisableMyControls and removed again by Bgw_Complete.
        /// </summary>
        private UltraToolbarsManager TbmMain;
        private UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private UltraPopupControlContainer popup1;
        /// <summary>
        /// Shared worker for the query, save and write-off jobs. Bgw_DoWork reads MyState to pick
        /// the job, and cancellation is switched on only by RunQuery.
        /// </summary>
        private BackgroundWorker Bgw;
        /// <summary>
        /// Hidden between runs. The status panel shows text and the prog panel shows save and
        /// write-off progress.
        /// </summary>
        private UltraStatusBar StatusBar1;

        /// <summary>
        /// Sets the starting state that the other members rely on, then adds the write-off and
        /// commit tools at run time and reads the field list that CheckChg consults for nullable
        /// fields.
        /// </summary>
        public ChargeReviewView()
        {
            InitializeComponent();
            // ErrW and ErrM start empty because Bgw_Complete reads their Length after every run
            // and would fail on null.
            ErrW = "";
            ErrM = "";
            PatientIds = new List<int>();
            ChargeIds = new List<int>();
            // -1 marks that no Enter key mapping has been added yet; ExitWriteOffMode tests for it
            // before removing a mapping.
            EnterKeyActionIndex = -1;
            MyState = ChargeReviewState.Idle;
            TbmMain.SetToolImage("close", Images.Img.Close);
            TbmMain.SetToolImage("reset", Images.Img.Reset);
            TbmMain.SetToolImage("save", Images.Img.Save);
            TbmChg.SetToolImage("rollprimary", Images.Fa.UndoAlt);
            // The facility and place of service entries are added to the existing chg_menu popup,
            // and their keys reach HandleChgToolClick like the designer tools.
            PopupMenuTool chg_menu = (PopupMenuTool) TbmChg.Tools["chg_menu"];
            chg_menu.AddToolbarMenuButton("facility", "Set Facility", Methods.GetAppImage(Images.Img.Building));
            chg_menu.AddToolbarMenuButton("pos", "Set Place of Service", Methods.GetAppImage(Images.Img.FacilityNew));
            // The bilCharge field list gives each field's Nullable flag, which CheckChg uses to
            // decide whether a DBNull cell counts as a change.
            using (var sbp = new SettingsBp(TheUser.ConnectionString))
            {
                FieldList = sbp.GetFieldList("bilCharge");
            }
            // The write-off tools are created hidden. EnterWriteOffMode shows wo_menu, and
            // Bgw_Complete shows wo_mode after a query with rows.
            PopupMenuTool wo_menu = TbmChg.AddToolbarMenu("wo_menu", "Write Off Tools",
                                                          Methods.GetAppImage(Images.Img.Blank));
            wo_menu.AddToolbarMenuButton("wo_method", "Select Write Off Method");
            wo_menu.AddToolbarMenuButton("wo_all", "Write Off all Balances");
            wo_menu.AddToolbarMenuButton("wo_zero", "Zero all Write Offs");
            wo_menu.SharedProps.Visible = false;
            WoModeTool = TbmChg.AddToolbarStateButton("wo_mode", "Write Off Mode", Methods.GetAppImage(Images.Img.Payment),
                                                      Methods.GetAppImage(Images.Img.Cancel), "");
            WoModeTool.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            WoModeTool.SharedProps.Visible = false;
            // The financial class tool stays hidden until a reviewed patient has more than one
            // financial class.
            TbmChg.Tools["fincat"].SharedProps.Visible = false;
            // AddButtonTool returns the tool, which is kept in the readonly field so its caption
            // can change with write-off mode.
            CommitButton = TbmChg.AddButtonTool("commit", "Commit Changes", Methods.GetAppImage(Images.Img.Save));
            CommitButton.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            // The first payment method with SourceID 3 and TypeID 4 becomes the default write-off
            // method. Without one, DefWoId stays 0 and write-off mode is never offered.
            foreach (PmtMethod pm in TheUser.Location.GetPmtMethodList(true))
            {
                if (pm.SourceID != (int)PmtSource.Patient || pm.TypeID != (int)PmtType.WriteOff) continue;
                DefWoId = pm.ID;
                break;
            }
        }

        /// <summary>
        /// Fills the criteria panel from saved settings without running a query; the grid stays
        /// empty until Run or the panel's own run event starts one.
        /// </summary>
        public void Initialize(ChargeReviewCriteria settings)
        {
            Initialize();
            ChargeReviewCriteriaView1.Initialize(settings);
        }

        /// <summary>
        /// Opens the view on a fixed charge list. Criteria, reset and run are hidden or relabelled,
        /// and Run becomes Refresh.
        /// </summary>
        public void Initialize(List<int> chgids)
        {
            // The private Initialize runs first so the combo tools are filled before the list
            // replaces any earlier ids.
            Initialize();
            if (ChargeIds == null)
                ChargeIds = new List<int>();
            else
                ChargeIds.Clear();
            // ToList makes a separate list, so later changes to the caller's chgids do not reach
            // ChargeIds.
            ChargeIds.AddRange(chgids.ToList());
            ChargeReviewCriteriaView1.Visible = false;
            TbmMain.Tools["criteria"].SharedProps.Visible = false;
            TbmMain.Tools["reset"].SharedProps.Visible = false;
            TbmMain.Tools["run"].SharedProps.Caption = "Refresh";
            TbmMain.Tools["run"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("refresh");
            // With a non-empty list GetCharges loads these ids and ignores the hidden criteria
            // panel. An empty list falls back to whatever the hidden panel holds.
            RunQuery();
        }

        /// <summary>
        /// Uses the patient's saved criteria when present. Otherwise it falls back to built-in
        /// default criteria for that patient.
        /// </summary>
        public void Initialize(int PatientID)
        {
            // MyPatientID is set here, but RunQuery later replaces it with the patient id read
            // from the criteria panel.
            MyPatientID = PatientID;
            ChargeReviewCriteria settings = TheUser.GetChargeReviewCriteria(PatientID);
            if (settings == null)
                Initialize();
            else
                Initialize(settings);
            // The fincat tool appears only for a patient with more than one financial class;
            // RunQuery repeats this check on every query.
            if (GetPatientFinCatList(PatientID).Count > 1)
                TbmChg.Tools["fincat"].SharedProps.Visible = true;
            // Without saved criteria the panel is seeded with fixed defaults for this patient and
            // a Yesterday date range, after the private Initialize has filled the combos.
            if (settings == null)
                ChargeReviewCriteriaView1.Initialize(PatientID, "123", "1235", 2,
                                                     DateRangeValue.Yesterday, 0);
            RunQuery();
        }

        /// <summary>
        /// Sets up the criteria from explicit values. Errors are shown instead of thrown to the
        /// caller.
        /// </summary>
        public void Initialize(DateRangeValue ChargeDate, string BillTo, string Status, int Hold, int PatientID,
                               int CaseTypeID, bool run_query)
        {
            try
            {
                MyPatientID = PatientID;
                Initialize();
                ChargeReviewCriteriaView1.Initialize(PatientID, BillTo, Status, Hold, ChargeDate, CaseTypeID);
                // With run_query false the panel is only filled, and the grid stays empty until
                // the user runs the query.
                if (run_query) RunQuery();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ChargeReviewView.Initialize", ex.Message, false);
            }
        }

        /// <summary>
        /// Each access reads Constants.TheUser again, so the connection string and location follow
        /// the current user object.
        /// </summary>
        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        private ILocationData MyLoc
        {
            get { return TheUser.Location; }
        }

        /// <summary>
        /// ErrW names the failing step and ErrM holds the message. A run sets them, and
        /// Bgw_Complete shows and clears them. ErrM with an empty ErrW is shown as a plain message,
        /// as ApplyWriteOffs does when nothing is to be applied.
        /// </summary>
        private string ErrW { get; set; }
        private string ErrM { get; set; }
        /// <summary>
        /// Re-entry guard for ChgGrid_AfterSortChange, which adds sort columns and so raises its
        /// own event again.
        /// </summary>
        private bool Sorting { get; set; }
        /// <summary>
        /// Baseline copy of the loaded charges. CheckChg and CheckChgRow find rows in it by
        /// ChargeID, and GetCharges replaces it on each successful load.
        /// </summary>
        private DataTable ChargeDt { get; set; }
        /// <summary>
        /// Each entry pairs a patient id (ID) with one of that patient's case ids (Value) and its
        /// description. FormatChgGrid splits the entries into per-patient pc_ value lists.
        /// </summary>
        private List<IdAndInt> CaseList { get; set; }
        /// <summary>
        /// Same shape as CaseList, for financial classes; FormatChgGrid splits it into per-patient
        /// fc_ value lists.
        /// </summary>
        private List<IdAndInt> PatientFinCatList { get; set; }
        /// <summary>
        /// Distinct patient ids of the bound grid rows, rebuilt by FormatChgGrid each time it runs.
        /// </summary>
        private List<int> PatientIds { get; set; }
        /// <summary>
        /// When non-empty, GetCharges loads exactly these charges instead of using the criteria.
        /// Bgw_Complete fills it briefly with the grid's ids to reload after a save or write-off.
        /// </summary>
        private List<int> ChargeIds { get; set; }
        /// <summary>
        /// 0 for a review across patients. It selects patient or general criteria on reset and
        /// save, and it is the patient used by the case and fincat tools.
        /// </summary>
        private int MyPatientID { get; set; }
        private List<Field> FieldList { get; set; }
        /// <summary>
        /// Set by the stop tool and cleared by Bgw_Complete after it has decided whether to show
        /// errors.
        /// </summary>
        private bool IgnoreErrors { get; set; }
        /// <summary>
        /// Picks the worker job in Bgw_DoWork and tells Bgw_Complete which job just ended; it is
        /// Idle between runs.
        /// </summary>
        private ChargeReviewState MyState { get; set; }
        /// <summary>
        /// Written into empty WOMethod cells when write-off mode starts, so each row has a method
        /// before amounts are typed.
        /// </summary>
        private int DefWoId { get; set; }
        /// <summary>
        /// Created at the first write-off commit and kept for the control's lifetime.
        /// ApplyWriteOffs reads its notes and reason id for every payment it inserts.
        /// </summary>
        private ReasonNote WoReason { get; set; }
        /// <summary>
        /// Column positions recorded by GetColPos, read by ExitWriteOffMode to put the moved money
        /// columns back.
        /// </summary>
        private List<ColPos> ColumnPositions { get; set; }
        /// <summary>
        /// Last activated column, used by ChgGrid_AfterPerformAction to keep Enter in the same
        /// column during write-off entry.
        /// </summary>
        private UltraGridColumn CurrentColumn { get; set; }
        /// <summary>
        /// Index returned when the Enter mapping is added in write-off mode, or -1 when none is
        /// present.
        /// </summary>
        private int EnterKeyActionIndex { get; set; }
        /// <summary>
        /// List reused for the diagnosis editor; EditDiagnosis clears and refills it from the
        /// active row each time.
        /// </summary>
        private List<Diag> DiagList { get; set; }
        /// <summary>
        /// Insurance records loaded by LoadPatientInsIDs before a carrier edit. Each entry pairs a
        /// PatientID with a CarrierID, and the carrier cases test a row's patient against them.
        /// </summary>
        private List<PatientInsLess> PatientInsIDs { get; set; }
        /// <summary>
        /// Number of rows flagged Updated at commit. It feeds the confirmation text and the count
        /// shown in SaveChgs progress messages.
        /// </summary>
        private int SaveChgCount { get; set; }

        /// <summary>
        /// Returns the live grid itself, not a copy, so callers see the same rows and edits as this
        /// view.
        /// </summary>
        public UltraGrid GetChgGrid()
        {
            return ChgGrid;
        }

        #region Member Functions

        #region GeneralFormHandlers

        /// <summary>
        /// Fills the bill-to and status combo tools. Each call adds the items again.
        /// </summary>
        private void Initialize()
        {
            // The bill-to item values are BillTo enum values, which TbmChg_ToolValueChanged writes
            // straight into each row's BillToID.
            var hbtool = (ComboBoxTool) TbmChg.Tools["billto"];
            hbtool.ValueList.ValueListItems.Add((int) BillTo.Primary, "PRI");
            hbtool.ValueList.ValueListItems.Add((int) BillTo.Secondary, "SEC");
            hbtool.ValueList.ValueListItems.Add((int) BillTo.Patient, "PAT");
            // The bill_status item values are BillStatus values that the value-changed handler
            // writes into each editable StatusID cell.
            var hbtool_main = (ComboBoxTool) TbmChg.Tools["bill_status"];
            hbtool_main.ValueList.ValueListItems.Add((int) BillStatus.PreBill, "pre");
            hbtool_main.ValueList.ValueListItems.Add((int) BillStatus.Primary, "pri");
            hbtool_main.ValueList.ValueListItems.Add((int) BillStatus.Secondary, "sec");
            hbtool_main.ValueList.ValueListItems.Add((int) BillStatus.Patient, "pat");
        }

        /// <summary>
        /// Locks the view while the worker runs. Bgw_Complete undoes each step and removes the Stop
        /// tool added here.
        /// </summary>
        private void DisableMyControls()
        {
            // The criteria panel, grid and charge toolbar are disabled so no new edit or query can
            // start while the worker reads and writes the rows.
            ChargeReviewCriteriaView1.Enabled = false
                ;
            ChgGrid.Enabled = false;
            TbmChg.Enabled = false;
            foreach (ToolBase tool in TbmMain.Tools)
                tool.SharedProps.Enabled = false;
            // Stop is added after the loop above, so that loop does not disable it. Bgw_Complete
            // removes it once the run ends.
            TbmMain.AddButtonTool("stop", "Stop Query", Methods.GetAppImage(Images.Img.Stop));
        }

        /// <summary>
        /// Records each band column's key and index so ExitWriteOffMode can put the moved columns
        /// back. It is refreshed whenever the user drags a column.
        /// </summary>
        private void GetColPos()
        {
            if (ColumnPositions == null)
                ColumnPositions = new List<ColPos>();
            else
                ColumnPositions.Clear();
            foreach (UltraGridColumn col in ChgGrid.DisplayLayout.Bands[0].Columns)
            {
                // Index is the column's place in the band's column collection, and
                // ExitWriteOffMode passes it back as a visible position.
                ColumnPositions.Add(new ColPos(col.Key, col.Index));
            }
        }

        private void HandleMainToolClick(string key, ToolBase tool)
        {
            // key comes from TbmMain_ToolClick; the tool itself is needed only by the criteria
            // case to relabel its own caption.
            switch (key)
            {
                case "close":
                    ParentForm.Close();
                    break;
                // In a view opened on a fixed charge list this tool is labelled Refresh and
                // reloads the same ids.
                case "run":
                    RunQuery();
                    break;
                case "criteria":
                    ChargeReviewCriteriaView1.Visible = !ChargeReviewCriteriaView1.Visible;
                    tool.SharedProps.Caption = ChargeReviewCriteriaView1.Visible ? "Hide Criteria" : "Show Criteria";
                    break;
                case "reset":
                    // The panel goes back to its initial values and the stored criteria are
                    // replaced with null for either the general or the patient slot.
                    ChargeReviewCriteriaView1.LoadInitialValues();
                    // MyPatientID 0 means the general criteria. Otherwise the criteria saved for
                    // that patient are used.
                    if (MyPatientID == 0)
                        TheUser.UpdateChargeReviewCriteria(null);
                    else
                        TheUser.UpdateChargeReviewCriteria(MyPatientID, null);
                    break;
                case "save":
                    // GetQuerySQL returns the panel's ChargeReviewCriteria object, which is stored
                    // as the general criteria when MyPatientID is 0 and as that patient's criteria
                    // otherwise.
                    if (MyPatientID == 0)
                        TheUser.UpdateChargeReviewCriteria(ChargeReviewCriteriaView1.GetQuerySQL());
                    else
                        TheUser.UpdateChargeReviewCriteria(MyPatientID, ChargeReviewCriteriaView1.GetQuerySQL());
                    break;
                case "print":
                    try
                    {
                        if (ChargeIds.Any())
                        {
                            this.ShowWaitCursor();

                            this.ShowDefaultCursor();
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("ChargeReview.Print", ex.Message, false);
                    }
                    break;
                case "stop":
                    // Stop applies only to a running query. Errors from the cancelled run are
                    // suppressed.
                    if (MyState == ChargeReviewState.Query && Bgw.IsBusy)
                    {
                        IgnoreErrors = true;
                        // CancelAsync sets the worker's cancellation request. Bgw_Complete still
                        // runs when the work ends, and IgnoreErrors keeps it from showing errors
                        // for this run.
                        Bgw.CancelAsync();
                    }
                    break;
            }
        }

        /// <summary>
        /// Loads the insurance records either for the single patient under review or for every
        /// patient in the grid. These are used to check carrier choices.
        /// </summary>
        private void LoadPatientInsIDs()
        {
            var ids = new List<int>();
            // A single-patient review loads that patient's insurance only; otherwise every grid
            // row's patient id is gathered.
            if (MyPatientID > 0)
                ids.Add(MyPatientID);
            else
                foreach (UltraGridRow x in ChgGrid.Rows)
                    ids.AddToList(x.GPatientID());
            // One lookup covers all gathered patients; the carrier cases then filter PatientInsIDs
            // in memory row by row.
            using (var ibp = new InsuranceBp(TheUser.ConnectionString))
            {
                PatientInsIDs = ibp.GetPatientInsIDs(ids);
            }
        }

        private List<PatientFinCat> GetPatientFinCatList(int PatientID)
        {
            // Each call opens its own PatientBp, disposed by the using block after the list is
            // returned.
            using (var pbp = new PatientBp(TheUser.ConnectionString))
            {
                return pbp.GetPatientFinCatList(PatientID);
            }
        }

        #endregion

        #region ChargeToolFormHandlers

        private void HandleChgToolClick(string key)
        {
            // Every bulk edit follows one pattern: write a value to every grid row, then call
            // CheckChgRow to refresh that row's Updated flag and colour. Nothing reaches the
            // database until Commit. The whole switch sits in one try, so any exception is shown
            // with the tool key in front of its message.
            try
            {
                switch (key)
                {
                    #region Status Edits

                    case "onhold":
                    case "offhold":
                        // Only rows whose Hold cell is editable are changed, so auto-forward
                        // charges keep their hold.
                        foreach (UltraGridRow x in ChgGrid.Rows)
                        {
                            if (x.Cells["Hold"].Activation == Activation.AllowEdit)
                            {
                                // key == "onhold" gives true for onhold and false for offhold, so
                                // both keys share one branch.
                                x.SetGridRowValue("Hold", key == "onhold");
                                if (!CheckChgRow(x)) return;
                            }
                        }
                        break;
                    // Rolling back to Primary also takes every charge off hold and unlocks Hold
                    // and Status that auto-forward had locked.
                    case "rollprimary":
                        foreach (UltraGridRow x in ChgGrid.Rows)
                        {
                            // Every row goes to Primary, including locked auto-forward rows, which
                            // the steps below unlock.
                            x.SetGridRowValue("BillToID", BillTo.Primary);
                            x.SetGridRowValue("Hold", false);
                            if (x.Cells["Hold"].Activation == Activation.NoEdit)
                            {
                                x.SetCellActivation(Activation.AllowEdit, "Hold");
                                x.SetCellBackColor(Color.White, "Hold");
                                x.SetCellTooltip("Hold", "");
                            }
                            if (x.Cells["StatusID"].Activation == Activation.NoEdit)
                            {
                                x.SetCellActivation(Activation.AllowEdit, "StatusID");
                                x.SetCellBackColor(Color.White, "StatusID");
                                x.SetCellTooltip("StatusID", "");
                            }
                            if (!CheckChgRow(x)) return;
                        }
                        break;
                    case "wo_mode":
                        // The tool's Checked value decides the direction: checked enters write-off
                        // mode, unchecked leaves it.
                        if (WoModeTool.Checked)
                            EnterWriteOffMode();
                        else
                            ExitWriteOffMode();
                        break;
                    case "wo_all":
                        foreach (UltraGridRow x in ChgGrid.Rows)
                        {
                            // Each row's write-off is set to its full current balance.
                            x.SetGridRowValue("WOAmount", x.GBalance());
                        }
                        break;
                    case "wo_zero":
                        foreach (UltraGridRow x in ChgGrid.Rows)
                        {
                            // Zero rather than DBNull keeps the cell showing an amount, and the >
                            // 0 tests at commit leave such rows out.
                            x.SetGridRowValue("WOAmount", 0);
                        }
                        break;
                    case "wo_method":
                        // The search lists write-off methods from all payment sources, and the
                        // chosen method is written to every row.
                        using (var sp = new SearchPresenter("Select Write Off Method",
                                                            TheUser.Location.GetPmtMethodDt(PmtSource.All,
                                                                                            PmtType.WriteOff),
                                                            "",
                                                            null,
                                                            new List<Cf>
                                                                {
                                                                    new Cf("Code"),
                                                                    new Cf("Description")
                                                                },
                                                            true,
                                                            false, true, false, false, false, 0, "", null, true,
                                                            false, false, false, true, 400, 0, 0, false, false, 0,
                                                            "",
                                                            true))
                        {
                            // Start shows the search. A null SelectedRow leaves every row as it
                            // was.
                            sp.Start("");
                            if (sp.SelectedRow != null)
                            {
                                foreach (UltraGridRow x in ChgGrid.Rows)
                                {
                                    // The selected row's RId value is what is stored in WOMethod.
                                    x.SetGridRowValue("WOMethod", sp.SelectedRow.RId());
                                    if (!CheckChgRow(x)) return;
                                }
                            }
                        }
                        break;
                    case "rendering":
                        // The doctor table is searched with ID as the key column, and SelectedID
                        // is written to RendProvID on every row.
                        using (var sp = new SearchPresenter("Select Rendering Provider",
                                                            MyLoc.GetRenderingDoctors(false).DoctorDt(),
                                                            "",
                                                            new List<string> {"ID"},
                                                            null,
                                                            true,
                                                            false, true, false, false, false, 0, "", null, true,
                                                            false, false, false, true, 500, 0, 0, false, false, 0,
                                                            "",
                                                            true))
                        {
                            sp.Start("");
                            if (sp.SelectedRow != null)
                            {
                                foreach (UltraGridRow x in ChgGrid.Rows)
                                {
                                    x.SetGridRowValue("RendProvID", sp.SelectedID);
                                    if (!CheckChgRow(x)) return;
                                }
                            }
                            else
                                return;
                        }
                        break;
                    case "referring":
                        // Same pattern as the rendering provider, writing SelectedID into
                        // ReferProvID.
                        using (var sp = new SearchPresenter("Select Referring Provider",
                                                            MyLoc.GetReferringDoctors(false, true).DoctorDt(),
                                                            "",
                                                            new List<string> {"ID"},
                                                            null,
                                                            true,
                                                            false, true, false, false, false, 0, "", null, true,
                                                            false, false, false, true, 500, 0, 0, false, false, 0,
                                                            "",
                                                            true))
                        {
                            sp.Start("");
                            if (sp.SelectedRow != null)
                            {
                                foreach (UltraGridRow x in ChgGrid.Rows)
                                {
                                    x.SetGridRowValue("ReferProvID", sp.SelectedID);
                                    if (!CheckChgRow(x)) return;
                                }
                            }
                            else
                                return;
                        }
                        break;
                    case "edi":
                        foreach (UltraGridRow x in ChgGrid.Rows)
                        {
                            // The location's bill type id for EDI is written to every row; the
                            // HCFA and statement cases below differ only in the billing type
                            // passed.
                            x.SetGridRowValue("BillTypeID", MyLoc.GetBillTypeID(BillingType.EDI));
                            if (!CheckChgRow(x)) return;
                        }
                        break;
                    case "hcfa":
                        foreach (UltraGridRow x in ChgGrid.Rows)
                        {
                            x.SetGridRowValue("BillTypeID", MyLoc.GetBillTypeID(BillingType.HCFA));
                            if (!CheckChgRow(x)) return;
                        }
                        break;
                    case "stmt":
                        foreach (UltraGridRow x in ChgGrid.Rows)
                        {
                            x.SetGridRowValue("BillTypeID", MyLoc.GetBillTypeID(BillingType.Statement));
                            if (!CheckChgRow(x)) return;
                        }
                        break;
                    case "localuse":
                        // The prompt returns a flag in Value and the typed text in Data; the text
                        // is written to LocalUse on every row.
                        var newval =
                            Methods.GetValueSaved("Edit Local Use", "Enter the value for Box 19 Local Use", "",
                                                  50, true);
                        // A cancelled prompt changes nothing. An empty value clears every row only
                        // after a yes/no confirmation.
                        if (!newval.Value) return;
                        if (newval.Data.Length == 0)
                            if (!Methods.GetYesNo("Do you want to set all Box 19 Local Use values blank?",
                                                  "Charge Review", false)) return;
                        foreach (UltraGridRow x in ChgGrid.Rows)
                        {
                            x.SetGridRowValue("LocalUse", newval.Data);
                            if (!CheckChgRow(x)) return;
                        }
                        break;
                    case "treat":
                        using (var frm = new SearchPresenter("Select Treating Provider",
                                                             MyLoc.GetTreatingDoctors(false, true).DoctorDt(),
                                                             "",
                                                             new List<string> {"ID"},
                                                             null,
                                                             true,
                                                             false, true, false, false, false, 0, "", null, true,
                                                             false, false, false, true, 500, 0, 0, false, false, 0,
                                                             "",
                                                             true))
                        {
                            frm.Start("");
                            if (frm.SelectedRow == null)
                                return;
                            foreach (UltraGridRow x in ChgGrid.Rows)
                            {
                                x.SetGridRowValue("TreatProvID", frm.SelectedID);
                                if (!CheckChgRow(x))
                                    return;
                            }
                        }
                        break;
                    case "diag":
                        EditDiagnosis();
                        break;
                    case "cpt":
                        // Same pattern as local use: a cancel returns, and an empty answer needs a
                        // yes before CPTCode is blanked on every row.
                        var newcpt = Methods.GetValueSaved("Edit CPT Code", "Enter the value for CPT Code", "",
                                                           5, true);
                        if (!newcpt.Value) return;
                        if (newcpt.Data.Length == 0)
                            if (
                                !Methods.GetYesNo("Do you want to set all CPT Code values blank?", "Charge Review",
                                                  false)) return;
                        foreach (UltraGridRow x in ChgGrid.Rows)
                        {
                            x.SetGridRowValue("CPTCode", newcpt.Data);
                            if (!CheckChgRow(x)) return;
                        }
                        break;
                    case "mod1":
                    case "mod2":
                    case "mod3":
                    case "mod4":
                        // The modifier number is the last character of the key, "mod1" to "mod4".
                        var mod = Convert.ToInt32(key.Right(1));
                        var newmod =
                            Methods.GetValueSaved("Edit Modifier", string.Format("Enter the value for Modifier {0}", mod),
                                                  "", 2, true);
                        if (!newmod.Value) return;
                        if (newmod.Data.Length == 0)
                            if (
                                !Methods.GetYesNo(string.Format("Do you want to set all Modifier {0} values blank?", mod),
                                                  "Charge Review", false)) return;
                        foreach (UltraGridRow x in ChgGrid.Rows)
                        {
                            // For example, key "mod3" gives mod 3, so the prompt names Modifier 3
                            // and the value is written to column Mod3.
                            x.SetGridRowValue(string.Format("Mod{0}", mod), newmod.Data);
                            if (!CheckChgRow(x)) return;
                        }
                        break;
                    case "dos":
                        DateResult lcDate;
                        DateTime? nd = null;
                        lcDate = Methods.GetDate("Specify Charge Date", "", nd, DateTime.Now.Date, ParentForm);
                        // A failed prompt breaks out, and a successful one with a null date also
                        // leaves every row unchanged.
                        if (!lcDate.Success) break;
                        if (lcDate.Date != null)
                            foreach (UltraGridRow x in ChgGrid.Rows)
                            {
                                x.SetGridRowValue("ChargeDate", lcDate.Date);
                                if (!CheckChgRow(x)) return;
                            }
                        break;
                    case "case":
                        // The case list is read for MyPatientID, so it applies to a single-patient
                        // review.
                        if (CaseList == null) return;
                        // The case table gives the search the case id as key plus code,
                        // description, financial class, entry date and active flag for each of the
                        // patient's cases.
                        var dtx = new DataTable();
                        dtx.Columns.Add("PatientCaseID", typeof (int));
                        dtx.Columns.Add("Code");
                        dtx.Columns.Add("Description");
                        dtx.Columns.Add("Financial_Class");
                        dtx.Columns.Add("Entered");
                        dtx.Columns.Add("Active", typeof (bool));
                        foreach (
                            IPatientCaseViewModel x in TheUser.Location.GetMyPatient(MyPatientID).GetCases())
                        {
                            dtx.Rows.Add(new object[]
                                {
                                    x.ID, x.CaseType, x.Description, x.PatientFinCat.FinCat,
                                    x.EntryDate, x.Active
                                });
                        }
                        using (var sp = new SearchPresenter("Select Patient Case", dtx, "",
                                                            new List<string> {"PatientCaseID"}, null, true, false, true
                                                            , false, false, false, 0, "", null, false, false, false,
                                                            false, true, 700, 0, 0, false, false, 0, "", true))
                        {
                            sp.Start("");
                            // A selected case id is compared with each row's own pc_ list, so a
                            // row of a patient without that case keeps its value.
                            if (sp.SelectedRow != null)
                            {
                                foreach (UltraGridRow x in ChgGrid.Rows)
                                {
                                    // A case is set only on charges whose patient's "pc_" list
                                    // contains it, so charges of other patients are skipped.
                                    foreach (
                                        ValueListItem q in
                                            ChgGrid.DisplayLayout.ValueLists[String.Format("pc_{0}", x.GPatientID())]
                                                .ValueListItems)
                                    {
                                        // break ends the search of this row's list once the value
                                        // is set and checked. A failed check returns from the
                                        // handler.
                                        if ((int) q.DataValue == sp.SelectedRow.RPatientCaseID())
                                        {
                                            x.SetGridRowValue("PatientCaseID", sp.SelectedRow.RPatientCaseID());
                                            if (CheckChgRow(x))
                                                break;
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "fincat":
                        // Both guards must pass: PatientFinCatList exists only after a query, and
                        // the class list is read for a single patient.
                        if (PatientFinCatList == null) return;
                        if (MyPatientID == 0) return;
                        var dty = new DataTable();
                        dty.Columns.Add("PatientFinCatID", typeof (int));
                        dty.Columns.Add("Code");
                        dty.Columns.Add("Description");
                        dty.Columns.Add("Entered");
                        dty.Columns.Add("Active", typeof (bool));
                        foreach (PatientFinCat x in GetPatientFinCatList(MyPatientID))
                        {
                            // Entry dates are shown as short date strings in the search.
                            dty.Rows.Add(x.ID, x.FinCat, x.Description, x.EntryDate.ToShortDateString(), x.Active);
                        }
                        using (var sp = new SearchPresenter("Select Patient Financial Class", dty, "",
                                                            new List<string> {"PatientFinCatID"}, null, true, false, true
                                                            , false, false, false, 0, "", null, false, false, false,
                                                            false, true, 600, 0, 0, false, false, 0, "", true))
                        {
                            sp.Start("");
                            if (sp.SelectedRow != null)
                            {
                                foreach (UltraGridRow x in ChgGrid.Rows)
                                {
                                    // As with cases, a financial class is set only where the
                                    // charge's patient list "fc_" contains it.
                                    foreach (
                                        ValueListItem q in
                                            ChgGrid.DisplayLayout.ValueLists[String.Format("fc_{0}", x.GPatientID())]
                                                .ValueListItems)
                                    {
                                        if ((int) q.DataValue == sp.SelectedRow.RPatientFinCatID())
                                        {
                                            // The selected class id goes into PatientFinCatID only
                                            // for rows whose fc_ list holds it.
                                            x.SetGridRowValue("PatientFinCatID", sp.SelectedRow.RPatientFinCatID());
                                            if (CheckChgRow(x))
                                                break;
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "pri":
                        // CarrierSearch returning null ends the case with no row changed.
                        DataRow carr = Methods.CarrierSearch("", null, "Select Primary Carrier", false);
                        if (carr == null) break;
                        string s1 = "";
                        // LoadPatientInsIDs runs on every carrier edit, so PatientInsIDs matches
                        // the patients in the grid at that moment.
                        LoadPatientInsIDs();
                        foreach (UltraGridRow drow in ChgGrid.Rows)
                        {
                            // Carrier 0 clears the primary carrier. A non-zero carrier must be on
                            // file for the charge's patient, and clearing primary is refused while
                            // a secondary is set. Rejected charges are collected and reported
                            // together.
                            if (carr.RId() != 0 &&
                                !PatientInsIDs.Where(
                                    x => x.PatientID == drow.GPatientID() && x.CarrierID == carr.RId()).Any())
                            {
                                s1 += "Charge #" + drow.GChargeID() +
                                      " - invalid primary carrier selected for this patient\r\n";
                                continue;
                            }

                            if (carr.RId() == 0 && drow.GInt("SecCarrID") != 0)
                            {
                                s1 += "Charge #" + drow.GChargeID() +
                                      " - cannot have secondary insurance without primary\r\n";
                                continue;
                            }
                            // For example, with carrier 12 chosen, a charge of a patient with
                            // carrier 12 on file gets PriCarrID 12, while a charge of a patient
                            // without it is listed in the message and keeps its old carrier.
                            drow.SetGridRowValue("PriCarrID", carr.RId());
                            if (!CheckChgRow(drow)) return;
                        }
                        if (s1.Length > 0)
                        {
                            s1 = "Primary carrier change could not be completed for the following charge(s):\r\n" + s1;
                            Methods.DisplayMsg(s1, "Charge Review");
                        }
                        // TbmChg_ToolClick also restores the default cursor after this handler
                        // returns.
                        this.ShowDefaultCursor();
                        break;
                    case "sec":
                        DataRow carr1 = Methods.CarrierSearch("", null, "Select Secondary Carrier", false);
                        if (carr1 == null) break;
                        string s3 = "";
                        LoadPatientInsIDs();
                        foreach (UltraGridRow drow in ChgGrid.Rows)
                        {
                            // The same on-file check as for primary: a non-zero carrier must
                            // belong to the charge's patient in PatientInsIDs.
                            if (carr1.RId() != 0 &&
                                !PatientInsIDs.Where(
                                    x => x.PatientID == drow.GPatientID() && x.CarrierID == carr1.RId()).Any())
                            {
                                s3 += "Charge" + "#" + drow.GChargeID() +
                                      " - invalid secondary carrier selected for this patient\r\n";
                                continue;
                            }
                            // A secondary carrier needs a primary already on the charge.
                            if (carr1.RId() != 0 && drow.GInt("PriCarrID") == 0)
                            {
                                s3 += "Charge" + "#" + drow.GChargeID() +
                                      " - cannot have secondary insurance without primary\r\n";
                                continue;
                            }
                            // Carrier 0 passes both checks above, so choosing it clears the
                            // secondary carrier on every row.
                            drow.SetGridRowValue("SecCarrID", carr1.RId());
                            if (!CheckChgRow(drow)) return;
                        }
                        if (s3.Length > 0)
                        {
                            s3 = "Secondary carrier change could not be completed for the following charge(s):\r\n" + s3;
                            Methods.DisplayMsg(s3, "Charge Review");
                        }
                        break;
                    case "onset":
                        DateResult lcDate1;
                        DateTime? nd1 = null;
                        // The onset prompt starts from the active row's onset date when it has
                        // one.
                        if (ChgGrid.ActiveRow != null && ChgGrid.ActiveRow.GDateTimeNull("Onset") != null)
                            nd1 = ChgGrid.ActiveRow.GDateTime("Onset");
                        lcDate1 = Methods.GetDate("Specify Onset Date", "", nd1, DateTime.Now.Date, ParentForm);
                        if (!lcDate1.Success) break;
                        if (lcDate1.Date != null)
                            foreach (UltraGridRow x in ChgGrid.Rows)
                            {
                                // Here the CheckChgRow result is not tested, so the loop continues
                                // to the remaining rows after a failing one.
                                x.SetGridRowValue("Onset", lcDate1.Date.Value);
                                CheckChgRow(x);
                            }
                        break;
                    case "pos":
                        using (
                            var sp = new SearchPresenter("Select Place of Service",
                                                         TheUser.Location.GetPosList().ObjListToDt("", true),
                                                         "",
                                                         new List<string> { "ID" },
                                                         null,
                                                         true,
                                                         false, true, false, false, false, 0, "", null, true,
                                                         false, false, false, true, 400, 0, 0, false, false, 0,
                                                         "",
                                                         true))
                        {
                            sp.Start("");
                            // A selected id of 0 means nothing was chosen, and the rows are left
                            // unchanged.
                            if (sp.SelectedID == 0)
                                return;
                            foreach (UltraGridRow x in ChgGrid.Rows)
                            {
                                // The selected row's RCode value, not SelectedID, is what is
                                // stored in POS.
                                x.SetGridRowValue("POS", sp.SelectedRow.RCode());
                                CheckChgRow(x);
                            }
                        }
                        break;
                    case "facility":
                        var colInfo = new List<Cf>
                            {
                                new Cf("Code"),
                                new Cf("Name")
                            };
                        using (var sp = new SearchPresenter("Select Facility", TheUser.Location.GetFacilities().ObjListToDt("", true),
                                                         "",
                                                         null,
                                                         colInfo,
                                                         true,
                                                         false, true, false, false, false, 0, "", null, true,
                                                         false, false, false, true, 500, 0, 0, false, false, 0,
                                                         "",
                                                         true))
                        {
                            sp.Start("");
                            // SelectedID is written to FacilityID on every row; 0 returns with no
                            // change, as for place of service.
                            if (sp.SelectedID == 0)
                                return;
                            foreach (UltraGridRow x in ChgGrid.Rows)
                            {
                                x.SetGridRowValue("FacilityID", sp.SelectedID);
                                CheckChgRow(x);
                            }
                        }

                        break;

                    #endregion

                    // Pending cell edits are committed first, so the counts and amounts read below
                    // include the value still being typed.
                    case "commit":
                        ChgGrid.UpdateData();
                        // In write-off mode Commit asks for a reason and total instead of saving
                        // edits. The apply step runs from WoReason_OnSave.
                        if (WoModeTool.Checked)
                        {
                            int rowCount = 0;
                            decimal total = 0;
                            // Zero and negative amounts are left out of both count and total. For
                            // example, amounts 20.00, 0 and 5.50 give rowCount 2 and total 25.50.
                            foreach (var r in ChgGrid.Rows.Where(x => x.GDec("WOAmount") > 0))
                            {
                                total += r.GDec("WOAmount");
                                rowCount++;
                            }
                            // With no positive write-off amounts there is nothing to apply, and
                            // the reason prompt is not shown.
                            if (rowCount == 0) return;
                            // The reason object is kept between runs, so the prompt reopens with
                            // the last reason and notes.
                            if (WoReason == null) WoReason = new ReasonNote();
                            using (var cf = new ControlForm())
                            {
                                using (var rp = new ReasonPrompt())
                                {
                                    Methods.InitializeForm(cf, rp, "Write-Off Reason");
                                    // The question is singular for one row and plural otherwise:
                                    // one row asks about "this write-off", two or more ask about
                                    // "these write-offs".
                                    rp.Initialize(
                                        "What is the reason for " + (rowCount > 1 ? "these" : "this") + " write-off" +
                                        (rowCount > 1 ? "s" : "") + "?", PmtType.WriteOff,
                                        PmtSource.RBP, WoReason.PmtReasonID,
                                        WoReason.Notes, true);
                                    rp.Total = total;
                                    // Both handlers close the prompt's form, which ends the
                                    // ShowDialog call below.
                                    rp.OnCancel += WoReason_OnCancel;
                                    rp.OnSave += WoReason_OnSave;
                                    cf.ShowDialog();
                                }
                                // The return skips the save path below, so Commit never saves
                                // billing edits while write-off mode is on.
                                return;
                            }
                        }
                        // Only rows flagged Updated by change detection are counted and saved. For
                        // example, 3 edited rows out of 20 produce "3 charges will be updated!".
                        bool chgs = false;
                        // SaveChgCount is reset and recounted on every commit, so it always
                        // matches the rows flagged at this moment.
                        SaveChgCount = 0;
                        foreach (UltraGridRow x in ChgGrid.Rows)
                        {
                            if (x.GBool("Updated"))
                            {
                                chgs = true;
                                SaveChgCount++;
                            }
                        }
                        if (!chgs)
                            Methods.DisplayMsg("No changes have been made to any of the present charges.",
                                               "Charge Review", false)
                                ;
                        else
                        {
                            if (!Methods.GetYesNo(
                                string.Format("{0} {1} will be updated!\r\nAre you sure this is what you want to do?",
                                              SaveChgCount, SaveChgCount == 1 ? "charge" : "charges"), "Charge Review",
                                false)) return;
                            StatusBar1.Panels["prog"].ProgressBarInfo.Maximum = SaveChgCount;
                            RunSave();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The tool key is put in front of the message so the failing edit can be told
                // apart.
                Methods.DisplayEx("ChargeReview.ChgToolClick", key + " - " + ex.Message, false);
            }
        }

        private void WoReason_OnCancel(object sender, EventArgs e)
        {
            ((ReasonPrompt) sender).ParentForm.Close()
                ;
        }

        /// <summary>
        /// Reads the prompt's values before closing its form, then asks for a final confirmation
        /// showing the total, reason and notes before applying.
        /// </summary>
        private void WoReason_OnSave(object sender, IdAndDescEventArgs e)
        {
            // The reason fields are stored in WoReason whether or not the prompt was saved, so the
            // next prompt reopens with them.
            bool saved = ((ReasonPrompt) sender).Saved;
            WoReason.PmtReasonID = ((ReasonPrompt) sender).PmtReasonID;
            WoReason.Reason = ((ReasonPrompt) sender).Reason;
            WoReason.Notes = ((ReasonPrompt) sender).Notes;
            decimal total = ((ReasonPrompt) sender).Total;
            ((ReasonPrompt) sender).ParentForm.Close();
            if (saved)
            {
                // The confirmation and apply step run only when a reason id or notes were given.
                if (WoReason.PmtReasonID > 0 || WoReason.Notes.Length > 0)
                    if (
                        !Methods.GetYesNo(
                            string.Format(
                                "{0:c} in write-offs will be applied!\r\nAre you sure this is what you want to do?",
                                total) +
                            (WoReason.Reason.Length == 0 ? "" : "\r\nReason: " + WoReason.Reason) +
                            (WoReason.Notes.Length == 0 ? "" : "\r\nNotes: " + WoReason.Notes), "Charge Review", false))
                    {
                        return;
                    }
                    else
                        RunApplyWriteOffs()
                            ;
            }
        }

        #endregion

        #region GenericFunctions

        /// <summary>
        /// Overload that also raises the caller's running Update flag when the field changed, so
        /// one flag gathers changes across many fields.
        /// </summary>
        private bool CheckChg(UltraGridRow TheRow, string FieldName, ref bool Update)
        {
            if (CheckChg(TheRow, FieldName))
            {
                Update = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares one grid cell against the charge's original values in ChargeDt, matched by
        /// ChargeID. It returns true when the value differs from what was loaded.
        /// </summary>
        private bool CheckChg(UltraGridRow TheRow, string FieldName)
        {
            // Committing the row first makes the cell values reflect the latest edit before they
            // are compared.
            TheRow.Update()
                ;
            // The scan is linear over ChargeDt, and SaveChgs calls this once per field for every
            // updated row.
            foreach (DataRow z in ChargeDt.Rows)
            {
                if (z.RChargeID() == TheRow.GChargeID())
                {
                    // A null cell counts as changed only when the original was not null. For a
                    // field listed as non-nullable, it counts as changed when the original text
                    // was non-empty.
                    if (TheRow.Cells[FieldName].IsCellDbNull())
                    {
                        // Fields are matched by name; a field missing from FieldList falls through
                        // to the DBNull test on the original value.
                        foreach (Field fld in FieldList)
                        {
                            if (fld.Name == FieldName)
                            {
                                // A nullable field leaves the field scan here and falls through to
                                // the plain DBNull comparison of the original value.
                                if (fld.Nullable) break;
                                // Non-nullable example: an original "" with a DBNull cell counts
                                // as unchanged, while an original "A1" with a DBNull cell counts
                                // as changed.
                                if (z[FieldName].ToString() != "")
                                    return true;
                                return false;
                            }
                        }
                        // When the original is also DBNull, scanning continues with the other
                        // rows. If no later row matches, the result is false.
                        if (z.IsDbNull(FieldName))
                            continue;
                        return true;
                    }
                    else
                    {
                        if (z.IsDbNull(FieldName))
                            return true;
                        // The boxed values are compared by value with Equals.
                        if (!Equals(TheRow.Cells[FieldName].Value, z[FieldName]))
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Recomputes whether a grid row differs from its loaded original in ChargeDt across every
        /// editable field. It then sets the hidden Updated column and paints the row yellow
        /// (changed) or white (unchanged).
        /// </summary>
        private bool CheckChgRow(UltraGridRow TheRow, bool UpdateData = true)
        {
            try
            {
                // UpdateData is skipped when called from AfterRowUpdate, where the row has just
                // been committed and a second commit is not needed.
                if (UpdateData) ChgGrid.UpdateData();
                foreach (DataRow z in ChargeDt.Rows)
                {
                    if (z.RChargeID() == TheRow.GChargeID())
                    {
                        bool changed = false;
                        // One differing field is enough to mark the row. For example, if only Mod2
                        // went from "25" to "59", changed becomes true and the row turns yellow.
                        if (TheRow.GChargeDate() != z.RChargeDate()) changed = true;
                        if (TheRow.GBillToID() != z.RBillToID()) changed = true;
                        if (TheRow.GStatusID() != z.RStatusID()) changed = true;
                        if (TheRow.GHold() != z.RHold()) changed = true;
                        if (TheRow.GPatientCaseID() != z.RPatientCaseID()) changed = true;
                        if (TheRow.GInt("PatientFinCatID") != z.RInt("PatientFinCatID")) changed = true;
                        if (TheRow.GBillTypeID() != z.RBillTypeID()) changed = true;
                        if (TheRow.GInt("RendProvID") != z.RInt("RendProvID")) changed = true;
                        if (TheRow.GInt("ReferProvID") != z.RInt("ReferProvID")) changed = true;
                        if (TheRow.GInt("TreatProvID") != z.RInt("TreatProvID")) changed = true;
                        if (TheRow.GString("LocalUse") != z.RString("LocalUse")) changed = true;
                        if (TheRow.GFacilityID() != z.RInt("FacilityID")) changed = true;
                        if (TheRow.GString("POS") != z.RString("POS")) changed = true;
                        // Diagnosis slots run 1 to 12 and modifiers 1 to 4, matching the
                        // Diag1..Diag12 and Mod1..Mod4 columns.
                        for (int i = 1; i <= 12; i++)
                            if (TheRow.GDiag(i) != z.RDiag(i)) changed = true;
                        if (TheRow.GDiagPointer() != z.RDiagPointer()) changed = true;
                        if (TheRow.GBool("Icd10") != z.RBool("Icd10")) changed = true;
                        if (TheRow.GCptCode() != z.RCptCode())
                            changed = true;
                        for (int i = 1; i <= 4; i++)
                            if (TheRow.GMod(i) != z.RMod(i)) changed = true;
                        if (TheRow.GDateTime("Onset") != z.RDateTime("Onset")) changed = true;
                        if (TheRow.GInt("PriCarrID") != z.RInt("PriCarrID")) changed = true;
                        if (TheRow.GInt("SecCarrID") != z.RInt("SecCarrID")) changed = true;
                        if (changed)
                        {
                            // Updated is the column the commit count and SaveChgs read. Setting it
                            // back to false when an edit is undone drops the row from the next
                            // save.
                            TheRow.SetGridRowValue("Updated", true);
                            TheRow.CellAppearance.BackColor = Color.Yellow;
                        }
                        else
                        {
                            TheRow.SetGridRowValue("Updated", false);
                            TheRow.CellAppearance.BackColor = Color.White;
                        }
                        // The scan stops at the first ChargeDt row with this ChargeID.
                        break;
                    }
                }
                // It returns false only when an exception was shown. Bulk edit loops stop at the
                // first false, so the remaining rows keep their old values.
                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ChargeReview.CheckChgRow", ex.Message, false);
            }
            return false;
        }

        /// <summary>
        /// Switches the grid to write-off entry. Billing-edit tools and the criteria are hidden,
        /// billing columns are locked, and the write-off columns are shown and editable.
        /// </summary>
        private void EnterWriteOffMode()
        {
            WoModeTool.SharedProps.Caption = "Exit Write Off Mode";
            // These six tools edit billing fields, so they are hidden while write-off amounts are
            // entered; ExitWriteOffMode shows the same six again.
            foreach (string tool in new[]
                {
                    "rollprimary", "lblbillto", "billto", "bill_status", "status_menu",
                    "chg_menu"
                })
                TbmChg.Tools[tool].SharedProps.Visible = false;
            TbmChg.Tools["wo_menu"].SharedProps.Visible = true;
            // Run, reset and criteria are hidden, so no query can be started from the main toolbar
            // while write-off entry is open.
            foreach (string tool in new[]
                {
                    "run", "reset", "criteria"
                })
                TbmMain.Tools[tool].SharedProps.Visible = false;
            CommitButton.SharedProps.Caption = "Apply Write Offs";
            ChargeReviewCriteriaView1.Visible = false;
            var band = ChgGrid.DisplayLayout.Bands[0];
            // These columns are hidden by FormatChgGrid in normal mode and shown only here.
            band.ShowGridCols("wo_bal", "wo_zero", "WOMethod", "WOAmount");
            band.HideGridCol("func");
            band.SetCellActivation(Activation.AllowEdit, "wo_bal", "wo_zero", "WOMethod", "WOAmount");
            // wo_bal and wo_zero become image buttons 23 wide, handled by ChgGrid_ClickCellButton.
            band.FormatFuncCol("wo_bal", Methods.GetAppImage(Images.Img.Refresh), HAlign.Center,
                               "Write Off remaining balance", 23);
            band.FormatFuncCol("wo_zero", Methods.GetAppImage(Images.Img.Clear), HAlign.Center,
                               "Zero out Write-Off Amount", 23);
            // The method dropdown lists payment methods of source RBP and type WriteOff.
            Ultra.FormatPmtMethodColumn(band.Columns["WOMethod"], MyLoc.GetPmtMethodList(false),
                                        "Write-Off Method", true, "pmtmethod",
                                        new List<int> {(int) PmtSource.RBP},
                                        new List<int> {(int) PmtType.WriteOff});
            // CurrencyNonNegative keeps the typed amounts at zero or above.
            band.SetColStyle("WOAmount", ColumnStyle.CurrencyNonNegative);
            band.Columns["WOAmount"].CellAppearance.TextHAlign = HAlign.Right;
            band.SetColHeader("WOAmount", "Write-Off Amount");
            // The balance and payment columns move next to the write-off columns. ExitWriteOffMode
            // restores their recorded positions.
            band.SetVisiblePosition("Balance", 5);
            band.SetVisiblePosition("Total", 6);
            band.SetVisiblePosition("PriPmt", 7);
            band.SetVisiblePosition("SecPmt", 8);
            band.SetVisiblePosition("PatPmt", 9);
            foreach (UltraGridColumn col in band.Columns)
            {
                switch (col.Key)
                {
                    case "BillToID":
                    case "StatusID":
                    case "LocalUse":
                    case "Hold":
                    case "Mod1":
                    case "Mod2":
                    case "Mod3":
                    case "Mod4":
                    case "ChargeDate":
                    case "RendProvID":
                    case "BillTypeID":
                    case "FacilityID":
                    case "ReferProvID":
                    case "TreatProvID":
                    case "PatientCaseID":
                    case "PatientFinCatID":
                    case "Onset":
                    case "POS":
                    case "CPTCode":
                        // Billing columns become NoEdit, so values stay readable in the
                        // LightGoldenrodYellow lock colour but cannot be changed.
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = Color.LightGoldenrodYellow;
                        col.TabStop = false;
                        break;
                    case "wo_zero":
                    case "AcctNo":
                    case "wo_bal":
                        // The button and account columns are skipped by Tab, so Tab moves between
                        // the amount and method cells.
                        col.TabStop = false;
                        break;
                }
            }
            foreach (UltraGridRow row in ChgGrid.Rows)
            {
                // Rows with no positive balance cannot take a write-off, so their write-off cells
                // are disabled.
                if (row.GBalance() <= 0)
                {
                    row.SetCellActivation(Activation.Disabled, "wo_bal", "wo_zero", "WOMethod", "WOAmount");
                }
                // Empty write-off cells get the default method and a zero amount, so every row has
                // a method before amounts are entered.
                if (row.Cells["WOMethod"].IsCellDbNull())
                    row.SetGridRowValue("WOMethod", DefWoId);
                if (row.Cells["WOAmount"].IsCellDbNull())
                    row.SetGridRowValue("WOAmount", 0);
            }
            // Enter moves to the next cell in write-off mode. AfterPerformAction then steps back
            // to the same column, which together with the row change moves down a column. The
            // index is kept so the mapping can be removed on exit.
            EnterKeyActionIndex = ChgGrid.KeyActionMappings.Add(
                new GridKeyActionMapping(Keys.Return, UltraGridAction.NextCellInRow, UltraGridState.Cell,
                                         UltraGridState.AddNewBox, SpecialKeys.All,
                                         SpecialKeys.None));
        }

        /// <summary>
        /// Undoes EnterWriteOffMode: restores tools, captions and column positions, then reformats
        /// the grid so edit rules return to normal.
        /// </summary>
        private void ExitWriteOffMode()
        {
            WoModeTool.SharedProps.Caption = "Write Off Mode";
            foreach (string tool in new[]
                {
                    "rollprimary", "lblbillto", "billto", "bill_status", "status_menu",
                    "chg_menu"
                })
                TbmChg.Tools[tool].SharedProps.Visible = true;
            TbmChg.Tools["wo_menu"].SharedProps.Visible = false;
            foreach (string tool in new[]
                {
                    "run", "reset", "criteria"
                })
                TbmMain.Tools[tool].SharedProps.Visible = true;
            CommitButton.SharedProps.Caption = "Commit Changes";
            ChargeReviewCriteriaView1.Visible = true;
            var band = ChgGrid.DisplayLayout.Bands[0];
            // Only the five money columns moved by EnterWriteOffMode are restored; other recorded
            // positions are ignored.
            foreach (ColPos cPos in ColumnPositions)
                switch (cPos.ColName)
                {
                    case "Balance":
                        band.SetVisiblePosition("Balance", cPos.Index);
                        break;
                    case "Total":
                        band.SetVisiblePosition("Total", cPos.Index);
                        break;
                    case "PriPmt":
                        band.SetVisiblePosition("PriPmt", cPos.Index);
                        break;
                    case "SecPmt":
                        band.SetVisiblePosition("SecPmt", cPos.Index);
                        break;
                    case "PatPmt":
                        band.SetVisiblePosition("PatPmt", cPos.Index);
                        break;
                }
            // Edit rights and colours go back here, then FormatChgGrid below reapplies the normal
            // rules and hides the write-off columns again.
            foreach (UltraGridColumn col in band.Columns)
            {
                switch (col.Key)
                {
                    case "BillToID":
                    case "StatusID":
                    case "LocalUse":
                    case "Hold":
                    case "Mod1":
                    case "Mod2":
                    case "Mod3":
                    case "Mod4":
                    case "ChargeDate":
                    case "RendProvID":
                    case "BillTypeID":
                    case "FacilityID":
                    case "ReferProvID":
                    case "TreatProvID":
                    case "PatientCaseID":
                    case "PatientFinCatID":
                    case "Onset":
                    case "POS":
                    case "CPTCode":
                        col.CellActivation = Activation.AllowEdit;
                        col.CellAppearance.BackColor = Color.White;
                        col.TabStop = true;
                        break;
                    case "AcctNo":
                        col.TabStop = true;
                        break;
                }
            }
            // The mapping is removed only if it was added. EnterKeyActionIndex starts at -1.
            if (EnterKeyActionIndex > -1)
                ChgGrid.KeyActionMappings.Remove(EnterKeyActionIndex);
            // FormatChgGrid also rebuilds the value lists and locks auto-forward rows again.
            FormatChgGrid();
            WoModeTool.Checked = false;
        }

        private void EditDiagnosis()
        {
            // The diagnosis editor opens with the active row's codes. Saving writes the same codes
            // and pointers to every listed charge.
            if (ChgGrid.ActiveRow == null) return;
            var r = ChgGrid.ActiveRow;
            var codes = new List<string>();
            if (DiagList == null)
                DiagList = new List<Diag>();
            DiagList.Clear();
            // seq numbers the filled slots in order, so gaps close. For example, codes in slots 1,
            // 3 and 4 become ordinals 1, 2 and 3.
            var seq = 0;
            for (int i = 1; i <= 12; i++)
            {
                if (r.GDiag(i).Length > 0)
                {
                    seq++;
                    // Pointer letters come from slot positions. A slot is pointed when its letter
                    // appears in the row's DiagPointer string.
                    DiagList.Add(new Diag(seq, r.GDiag(i), "", r.GString("DiagPointer").Contains(Constants.GetAlphaFromIndex(i)), true));
                }
            }
            // DiagList holds only non-empty codes at this point, so codes lists them in ordinal
            // order.
            foreach (Diag x in DiagList.Where(x => x.Code.Length > 0))
            {
                codes.Add(x.Code);
            }
            if (codes.Count > 0)
                try
                {
                    using (var bp = new CommonBp(TheUser.ConnectionString))
                    {
                        // Each returned description is copied to the first Diag with the same
                        // code.
                        foreach (CodeAndDescription y in bp.GetDiagDescriptions(codes))
                        {
                            foreach (Diag x in DiagList)
                            {
                                if (x.Code == y.Code)
                                {
                                    x.Description = y.Description;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed description lookup is only logged. The editor still opens with
                    // codes and blank descriptions.
                    Methods.LogError("ChargeReview.EditDiagnosis.GetDescriptions", ex);
                }
            using (var frm = new ControlForm())
            {
                using (var dlv = new DiagListView())
                {
                    Methods.InitializeForm(frm, dlv, "Specify Diagnosis");
                    // The presenter's OnComplete and OnCancel handlers close this dialog.
                    using (var cdp = new CaseDiagPresenter(dlv, true, true, false, false))
                    {
                        cdp.LoadDiags(DiagList);
                        cdp.OnComplete += Diag_Save;
                        cdp.OnCancel += Diag_Cancel;
                        frm.ShowDialog();
                    }
                }
            }
        }

        #endregion

        #region GridHandlers

        /// <summary>
        /// Starts a background query. Controls are disabled and a Stop tool is added until
        /// Bgw_Complete runs. Only queries support cancellation.
        /// </summary>
        private void RunQuery()
        {
            this.ShowWaitCursor();
            // MyState must be Query before RunWorkerAsync, because Bgw_DoWork reads it on the
            // worker thread.
            MyState = ChargeReviewState.Query;
            DisableMyControls();
            StatusBar1.Visible = true;
            StatusBar1.Panels["prog"].Visible = false;
            SetStatusBarStatus("Querying Charges...");
            // The patient comes from the criteria panel, so the financial class tool is shown only
            // when that patient has more than one financial class.
            MyPatientID = ChargeReviewCriteriaView1.PatientID;
            if (MyPatientID > 0)
            {
                // The null and Count checks guard the lookup of the fincat tool before its
                // visibility is set.
                if (TbmChg.Tools != null && TbmChg.Tools.Count > 0 && TbmChg.Tools["fincat"] != null)
                    if (GetPatientFinCatList(MyPatientID).Count > 1)
                        TbmChg.Tools["fincat"].SharedProps.Visible = true;
                    else
                        TbmChg.Tools["fincat"].SharedProps.Visible = false;
            }
            else if (TbmChg.Tools != null && TbmChg.Tools.Count > 0 && TbmChg.Tools["fincat"] != null)
                TbmChg.Tools["fincat"].SharedProps.Visible = false;
            // Cancellation is switched on for the query so the stop tool's CancelAsync call is
            // allowed.
            Bgw.WorkerSupportsCancellation = true;
            // RunWorkerAsync throws if the worker is still busy; disabling the controls above
            // keeps the user from starting a second run through them.
            Bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Starts the background save of changed rows. It cannot be cancelled, because a partial
        /// stop would leave some charges saved and others not.
        /// </summary>
        private void RunSave()
        {
            this.ShowWaitCursor();
            // MyState Update makes Bgw_DoWork run SaveChgs.
            MyState = ChargeReviewState.Update;
            DisableMyControls();
            StatusBar1.Visible = true;
            StatusBar1.Panels["prog"].Visible = true;
            // The maximum set by the commit handler is overwritten with 100 here.
            StatusBar1.Panels["prog"].ProgressBarInfo.Maximum = 100;
            StatusBar1.Panels["prog"].ProgressBarInfo.Value = 0;
            SetStatusBarStatus("Updating Charges...");
            // With cancellation off, CancelAsync would throw; the stop case only calls it in Query
            // state.
            Bgw.WorkerSupportsCancellation = false;
            Bgw.RunWorkerAsync();
        }

        /// <summary>
        /// It can be called from the worker thread. Status text is marshalled to the UI thread with
        /// Invoke.
        /// </summary>
        public void SetStatusBarStatus(string status)
        {
            // InvokeRequired is true on the worker thread, and Invoke waits until the UI thread
            // has set the text.
            if (StatusBar1.InvokeRequired)
            {
                var d = new SetStatusBarStatusDelegate(SetStatusBarStatus);
                StatusBar1.Invoke(d, new object[] {status});
            }
            else
                StatusBar1.Panels["status"].Text = status;
        }

        public void SetStatusBarProg(int value)
        {
            if (StatusBar1.InvokeRequired)
            {
                var d = new SetStatusBarProgDelegate(SetStatusBarProg);
                StatusBar1.Invoke(d, new object[] {value});
            }
            else
            {
                try
                {
                    // Values at or above the maximum are not applied, and an out-of-range value is
                    // ignored rather than raised.
                    if (value < StatusBar1.Panels["prog"].ProgressBarInfo.Maximum)
                        StatusBar1.Panels["prog"].ProgressBarInfo.Value = value;
                }
                catch
                {
                    return;
                }
            }
        }

        // Before the form shows there is no handle to invoke on, and the grid is not yet shown.
        private void OnUi(MethodInvoker m)
        {
            // m runs directly when already on the UI thread, as when Bgw_Complete calls GetCharges
            // itself, and otherwise through Invoke, which waits for the UI thread.
            if (InvokeRequired) Invoke(m); else m();
        }

        /// <summary>
        /// These delegate types let the status setters call themselves again through
        /// Control.Invoke.
        /// </summary>
        private delegate void SetStatusBarStatusDelegate(string status);

        private delegate void SetStatusBarProgDelegate(int value);

        /// <summary>
        /// Starts the background write-off run in the same way as a save, without cancellation.
        /// </summary>
        private void RunApplyWriteOffs()
        {
            this.ShowWaitCursor();
            // MyState WriteOff makes Bgw_DoWork run ApplyWriteOffs, and Bgw_Complete then reloads
            // and re-enters write-off mode.
            MyState = ChargeReviewState.WriteOff;
            DisableMyControls();
            StatusBar1.Visible = true;
            StatusBar1.Panels["prog"].Visible = true;
            // ApplyWriteOffs replaces this maximum with its count of charges once it knows how
            // many there are.
            StatusBar1.Panels["prog"].ProgressBarInfo.Maximum = 100;
            StatusBar1.Panels["prog"].ProgressBarInfo.Value = 0;
            SetStatusBarStatus("Applying Write Offs...");
            Bgw.WorkerSupportsCancellation = false;
            Bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Hides internal columns, rebuilds all value lists, formats columns and sets edit rules.
        /// It runs on every grid layout initialization, so each rebind resets edits made by
        /// write-off mode.
        /// </summary>
        private void FormatChgGrid()
        {
            UltraGridLayout layout = ChgGrid.DisplayLayout;
            UltraGridBand band = layout.Bands[0];
            // The write-off columns and internal fields are hidden in normal mode;
            // EnterWriteOffMode shows the four write-off columns again.
            band.HideGridCol("wo_bal", "wo_zero", "WOMethod", "WOAmount", "InvoiceID", "PatientID", "Updated", "Forwarded", "HasSecActivity", "Icd10", "CaseTypeID", "FinCatID");
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            // An exception anywhere below is stored in ErrW and ErrM rather than shown, so it is
            // reported when Bgw_Complete next runs.
            try
            {
                // The value lists are cleared and rebuilt each time. The per-patient "pc_" and
                // "fc_" lists must exist before the rows are bound to them below.
                layout.ValueLists.Clear();
                layout.ValueLists.Add("stmt");
                // stmt holds only statement bill types.
                foreach (var bt in MyLoc.GetBillTypes().Where(x => x.BillingTypeID == (int) BillingType.Statement))
                {
                    layout.ValueLists["stmt"].ValueListItems.Add(bt.ID, bt.Code);
                }
                // The HCFA and EDI lists also contain the statement bill types, so a charge of
                // those types can be switched to a statement type.
                layout.ValueLists.Add("hcfa_stmt");
                foreach (var bt in MyLoc.GetBillTypes().Where(x => x.BillingTypeID == (int) BillingType.HCFA))
                {
                    layout.ValueLists["hcfa_stmt"].ValueListItems.Add(bt.ID, bt.Code);
                }
                foreach (var bt in MyLoc.GetBillTypes().Where(x => x.BillingTypeID == (int) BillingType.Statement))
                {
                    layout.ValueLists["hcfa_stmt"].ValueListItems.Add(bt.ID, bt.Code);
                }
                layout.ValueLists.Add("edi_stmt");
                foreach (var bt in MyLoc.GetBillTypes().Where(x => x.BillingTypeID == (int) BillingType.EDI))
                {
                    layout.ValueLists["edi_stmt"].ValueListItems.Add(bt.ID, bt.Code);
                }
                foreach (var bt in MyLoc.GetBillTypes().Where(x => x.BillingTypeID == (int) BillingType.Statement))
                {
                    layout.ValueLists["edi_stmt"].ValueListItems.Add(bt.ID, bt.Code);
                }
                // PatientIds is rebuilt from the bound rows every time, so it matches the grid
                // whatever loaded it.
                PatientIds.Clear();
                foreach (UltraGridRow x in ChgGrid.Rows)
                {
                    if (!PatientIds.Contains(x.GPatientID()))
                        PatientIds.Add(x.GPatientID());
                }
                foreach (int x in PatientIds)
                {
                    // Each patient gets their own case list "pc_{id}" and financial class list
                    // "fc_{id}". A charge's dropdown then offers only that patient's cases and
                    // classes.
                    layout.ValueLists.Add(String.Format("pc_{0}", x));
                    layout.ValueLists.Add(String.Format("fc_{0}", x));
                    // CaseList is created by GetCharges before the grid is bound, so it exists
                    // whenever rows are present.
                    foreach (IdAndInt q in CaseList)
                    {
                        if (q.ID == x)
                            layout.ValueLists[String.Format("pc_{0}", x)].ValueListItems.Add(q.Value, q.Description);
                    }
                    foreach (IdAndInt q in PatientFinCatList)
                    {
                        if (q.ID == x)
                            layout.ValueLists[String.Format("fc_{0}", x)].ValueListItems.Add(q.Value, q.Description);
                    }
                }
                // Headers, styles and dropdown lists are set column by column for the editable and
                // money columns.
                Ultra.FormatItemColumn(band.Columns["ItemID"], MyLoc.InventoryData.GetItemCodeList(), "Item", false);
                band.SetColHeader("CPTCode", "CPT");
                Ultra.ShowPatFuncButton(band.Columns["AcctNo"], "Acct #");
                band.SetColHeader("FirstName", "First Name");
                band.SetColHeader("LastName", "Last Name");
                band.SetColHeader("ChargeID", "Charge #");
                Ultra.FormatBillToColumn(band.Columns["BillToID"], "Bill To", true);
                Ultra.FormatStatusColumn(band.Columns["StatusID"], "Status", true, false);
                Ultra.FormatDateColumn(band.Columns["ChargeDate"], "Date", ColumnStyle.Date, false, false);
                Ultra.FormatCarrierColumn(band.Columns["PriCarrID"], "Pri Carr", false, true);
                Ultra.FormatCarrierColumn(band.Columns["SecCarrID"], "Sec Carr", false, true);
                Ultra.FormatDateColumn(band.Columns["LastBillDate"], "Last Billed", ColumnStyle.Date, false, true);
                Ultra.FormatDoctorColumn(band.Columns["RendProvID"], "Rend. Prov", true);
                Ultra.FormatDoctorColumn(band.Columns["ReferProvID"], "Refer. Prov", true);
                Ultra.FormatDoctorColumn(band.Columns["TreatProvID"], "Treat. Prov", true);
                band.SetColHeader("PatientCaseID", "Case");
                band.SetColStyle("PatientCaseID", ColumnStyle.DropDownList);
                band.SetColHeader("PatientFinCatID", "Fin. Class");
                band.SetColStyle("PatientFinCatID", ColumnStyle.DropDownList);
                Ultra.FormatBillTypeColumn(band, "BillTypeID", "Bill Type", true);
                band.SetColHeader("DiagPointer", "Pointer");
                band.FormatCurrencyColumn("Total", "", ColumnStyle.Currency, true, HAlign.Right);
                band.FormatCurrencyColumn("Paid", "", ColumnStyle.Currency, true, HAlign.Right);
                band.FormatCurrencyColumn("Adj", "", ColumnStyle.Currency, true, HAlign.Right);
                band.FormatCurrencyColumn("WriteOff", "", ColumnStyle.Currency, true, HAlign.Right);
                band.FormatCurrencyColumn("Balance", "", ColumnStyle.Currency, true, HAlign.Right);
                band.FormatCurrencyColumn("PriPmt", "Pri Paid", ColumnStyle.Currency, true, HAlign.Right);
                band.FormatCurrencyColumn("SecPmt", "Sec Paid", ColumnStyle.Currency, true, HAlign.Right);
                band.FormatCurrencyColumn("PatPmt", "Pat Paid", ColumnStyle.Currency, true, HAlign.Right);
                Ultra.FormatDateColumn(band.Columns["Onset"], "Onset Date", ColumnStyle.Date, false, true, "NONE");
                Ultra.FormatFacilityColumn(band, "FacilityID", "Facility", true);
                Ultra.FormatPosColumn(band.Columns["POS"], "");
                Ultra.SizeUltraGrid(ChgGrid, true, true, false, true, true, false, true, false, false, false,
                                    AutoFitStyle.None);
                Ultra.FormatFuncCol(band.Columns["func"], Methods.GetAppImage(Images.Img.LogEntry));
                band.SetColWidth("PatientCaseID", 60);
                band.SetColWidth("PatientFinCatID", 60);
                // The default branch disables every column not named in the other branches. Only
                // the listed columns are editable, and func, AcctNo and the carrier columns stay
                // clickable but read-only.
                foreach (UltraGridColumn col in band.Columns)
                {
                    switch (col.Key)
                    {
                        case "func":
                        case "AcctNo":
                        case "PriCarrID":
                        case "SecCarrID":
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.BackColor = Color.LightGoldenrodYellow;
                            break;
                        default:
                            col.CellActivation = Activation.Disabled;
                            col.CellAppearance.BackColorDisabled = Color.LightGoldenrodYellow;
                            col.CellAppearance.ForeColorDisabled = Color.Black;
                            break;
                        case "Hold":
                        case "Mod1":
                        case "Mod2":
                        case "Mod3":
                        case "Mod4":
                        case "wo_bal":
                        case "BillToID":
                        case "StatusID":
                        case "LocalUse":
                        case "WOMethod":
                        case "WOAmount":
                        case "ChargeDate":
                        case "RendProvID":
                        case "BillTypeID":
                        case "FacilityID":
                        case "ReferProvID":
                        case "TreatProvID":
                        case "PatientCaseID":
                        case "PatientFinCatID":
                        case "Onset":
                        case "POS":
                        case "CPTCode":
                        case "wo_zero":
                            col.CellActivation = Activation.AllowEdit;
                            break;
                    }
                }
                foreach (var row in ChgGrid.Rows)
                {
                    // Each row gets its own patient's lists, so the Case and Fin. Class dropdowns
                    // differ by row. For example, a row for patient 57 uses pc_57 and fc_57.
                    row.Cells["PatientCaseID"].ValueList = ChgGrid.DisplayLayout.ValueLists[string.Format("pc_{0}", row.GPatientID())];
                    row.Cells["PatientFinCatID"].ValueList = ChgGrid.DisplayLayout.ValueLists[string.Format("fc_{0}", row.GPatientID())];
                    // Charges set to auto-forward to secondary get Hold and Status locked. Bulk
                    // hold and status edits skip rows whose cell is not AllowEdit.
                    if (EvalutateAutoForward(row))
                    {
                        row.SetCellActivation(Activation.NoEdit, "Hold", "StatusID");
                        row.SetCellBackColor(Color.LightGoldenrodYellow, "Hold", "StatusID");
                        row.SetCellTooltip("Hold",
                                           "This charge is set to Auto-Forward to Secondary Insurance and cannot be taken off hold");
                        row.SetCellTooltip("StatusID",
                                           "This charge Is set to Auto-Forward to Secondary Insurance");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrW = "FormatChgGrid";
                ErrM = ex.Message;
            }
        }

        /// <summary>
        /// A charge auto-forwards when it has secondary coverage, is forwarded, bills to Secondary
        /// and is on hold. Any secondary-source payment on it, or HasSecActivity, cancels that.
        /// </summary>
        public bool EvalutateAutoForward(UltraGridRow TheRow, RowsCollection pmts = null)
        {
            // All four conditions must hold. For example, a forwarded, held charge with secondary
            // coverage whose Bill To is Primary returns false and is not locked.
            if (TheRow.GHasSEC() && TheRow.GForwarded() && TheRow.GBillTo() == BillTo.Secondary &&
                TheRow.GHold())
            {
                // When a payment row collection is passed, it is checked for secondary payments on
                // this charge. Otherwise the row's HasSecActivity column is used, if it exists.
                if (pmts != null)
                {
                    foreach (UltraGridRow r in pmts)
                        if (r.GChargeID() == TheRow.GChargeID() &&
                            r.GSourceID() == (int) PmtSource.SEC)
                            return false;
                }
                else if (TheRow.CheckCol("HasSecActivity") && TheRow.GBool("HasSecActivity"))
                    return false;
                return true;
            }
            return false;
        }

        #endregion

        #region BackgroundFunctions

        /// <summary>
        /// Loads the charges, either by fixed id list or by the criteria, and builds the grid, the
        /// per-patient case and financial class lists, and the totals row. It runs on the worker
        /// thread for queries.
        /// </summary>
        private void GetCharges()
        {
            List<ChargeReviewResult> rcs;
            // This local PatientIds hides the property of the same name. The property is filled
            // later in FormatChgGrid from the grid rows.
            var PatientIds = new List<int>();
            if (CaseList == null)
                CaseList = new List<IdAndInt>();
            else
                CaseList.Clear();
            if (PatientFinCatList == null)
                PatientFinCatList = new List<IdAndInt>();
            else
                PatientFinCatList.Clear();
            try
            {
                // The ChargeBp is disposed before the patient lists are fetched with a separate
                // PatientBp.
                using (var cbp = new ChargeBp(TheUser.ConnectionString))
                {
                    // A non-empty ChargeIds takes precedence over the criteria panel.
                    if (ChargeIds.Count > 0)
                        rcs = cbp.GetChargesForChargeReview(ChargeIds);
                    else
                    {
                        ChargeReviewCriteria cc = ChargeReviewCriteriaView1.GetQuerySQL();
                        rcs = cbp.GetChargesForChargeReview(cc.DateFrom, cc.DateTo, cc.PatientID, cc.CaseTypeID,
                                                            cc.FinCatID, cc.RendProvID, cc.ReferProvID, cc.TreatProvID,
                                                            cc.CptCode, cc.BillTo, cc.Status, cc.Hold,
                                                            cc.BillType, cc.HasPriPmt, cc.HasSecPmt, cc.HasPatPmt,
                                                            cc.Billed,
                                                            cc.LastBilledFrom, cc.LastBilledTo, cc.BalanceOperator,
                                                            cc.CarrierTypeID, cc.PriCarrID, cc.SecCarrID,
                                                            cc.PriCarrierGroupID, cc.SecCarrierGroupID);
                    }
                }
                // Case and financial class lists are fetched only for patients present in the
                // result. With no rows, the lists stay empty.
                if (rcs.Count > 0)
                {
                    foreach (var rc in rcs)
                    {
                        if (!PatientIds.Contains(rc.PatientID))
                            PatientIds.Add(rc.PatientID);
                    }
                    using (var pbp = new PatientBp(TheUser.ConnectionString))
                    {
                        CaseList.AddRange(pbp.GetPatientCaseListForChargeReview(PatientIds));
                        PatientFinCatList.AddRange(pbp.GetPatientFinCatListForChargeReview(PatientIds));
                    }
                }
                // The old baseline is disposed only after the new result has loaded, so a failed
                // query leaves the previous baseline and grid in place.
                if (ChargeDt != null)
                {
                    ChargeDt.Dispose();
                    ChargeDt = null;
                }
                // ChargeDt keeps an untouched copy of the loaded rows as the baseline for change
                // detection. The grid gets a second table built from the same list, so edits never
                // touch the baseline.
                ChargeDt = rcs.ObjListToDt("");
                DataTable dt = rcs.ObjListToDt("");
                // Updated starts false on every row, so nothing is counted for save until
                // CheckChgRow marks a row.
                dt.Columns.Add("Updated", typeof (bool));
                foreach (DataRow x in dt.Rows)
                {
                    x["Updated"] = false;
                }
                // Write-off columns are moved to ordinals 0 to 3 so they sit at the front of the
                // grid when write-off mode shows them.
                dt.Columns.Add("wo_bal", typeof (string));
                dt.Columns["wo_bal"].SetOrdinal(0);
                dt.Columns.Add("wo_zero", typeof (string));
                dt.Columns["wo_zero"].SetOrdinal(1);
                dt.Columns.Add("WOMethod", typeof (int));
                dt.Columns["WOMethod"].SetOrdinal(2);
                dt.Columns.Add("WOAmount", typeof (decimal));
                dt.Columns["WOAmount"].SetOrdinal(3);
                // Binding, sorting and position recording run on the UI thread through OnUi, since
                // GetCharges runs on the worker for queries.
                OnUi(delegate
                {
                Ultra.SetGridDt(ChgGrid, dt.AddFuncCol("func"));
                var band = ChgGrid.DisplayLayout.Bands[0];
                // The default sort is charge date, last name, first name, then CPT code, all
                // ascending.
                band.SortedColumns.Add("ChargeDate", false);
                band.SortedColumns.Add("LastName", false);
                band.SortedColumns.Add("FirstName", false);
                band.SortedColumns.Add("CPTCode", false);
                // The column positions are recorded right after binding, so leaving write-off mode
                // can put the moved money columns back.
                GetColPos();
                });

                // The totals table has Count, Total, Paid, Adj, WriteOff, Balance and PriPmt; the
                // other payment columns are not summed.
                var dt1 = new DataTable();
                dt1.Columns.Add("Count", typeof (int));
                dt1.Columns.Add("Total", typeof (decimal));
                dt1.Columns.Add("Paid", typeof (decimal));
                dt1.Columns.Add("Adj", typeof (decimal));
                dt1.Columns.Add("WriteOff", typeof (decimal));
                dt1.Columns.Add("Balance", typeof (decimal));
                dt1.Columns.Add("PriPmt", typeof (decimal));
                // One totals row sums every result. Count increments once per charge. For example,
                // charges of 100.00 and 50.00 give Count 2 and Total 150.00.
                DataRow dr1 = dt1.AddNewRow();
                foreach (ChargeReviewResult x in rcs)
                {
                    // The arithmetic starts from the row's initial column values. AddNewRow must
                    // supply zeros, or the casts from DBNull would throw.
                    dr1["Count"] = (int) dr1["Count"] + 1;
                    dr1["Total"] = (decimal) dr1["Total"] + x.Total;
                    dr1["Paid"] = (decimal) dr1["Paid"] + x.Paid;
                    dr1["Adj"] = (decimal) dr1["Adj"] + x.Adj;
                    dr1["WriteOff"] = (decimal) dr1["WriteOff"] + x.WriteOff;
                    dr1["Balance"] = (decimal) dr1["Balance"] + x.Balance;
                    dr1["PriPmt"] = (decimal) dr1["PriPmt"] + x.PriPmt;
                }
                // The totals grid is bound on the UI thread as well.
                OnUi(delegate { Ultra.SetGridDt(TotalsGrid, dt1); });
            }
            catch (Exception ex)
            {
                // Bgw_Complete shows this step and message after the run ends.
                ErrW = "GetCharges";
                ErrM = ex.Message;
            }
        }

        /// <summary>
        /// Groups the positive write-off amounts into one payment per patient and write-off method.
        /// It then links each charge's amount to the payment for its group.
        /// </summary>
        private void ApplyWriteOffs()
        {
            bool any2Apply = false;
            decimal total = 0;
            var patWO = new List<PatWO>();
            int count = 0;
            int total2Apply = 0;
            try
            {
                // First pass: sums positive amounts and groups them by patient and method, without
                // writing anything.
                foreach (UltraGridRow dRow in ChgGrid.Rows)
                {
                    if (dRow.GDec("WOAmount") > 0)
                    {
                        any2Apply = true;
                        total2Apply++;
                        total += dRow.GDec("WOAmount");
                        // The key is (patient, method). For example, three charges of one patient
                        // at 10.00, 5.00 and 2.50 under the same method become a single 17.50
                        // payment with three charge ids.
                        var existingPatientWO = patWO.Where(
                            x => x.PatientID == dRow.GPatientID() && x.PmtMethodID == dRow.GInt("WOMethod"));
                        if (existingPatientWO.Any())
                        {
                            existingPatientWO.First().Amount += dRow.GDec("WOAmount");
                            existingPatientWO.First().ChargeIDs.Add(dRow.GChargeID());
                        }
                        else
                        {
                            // A new group starts with this charge's amount and its id as the only
                            // charge.
                            patWO.Add(new PatWO(dRow.GPatientID(), dRow.GInt("WOMethod"), dRow.GDec("WOAmount"),
                                                dRow.GChargeID()));
                        }
                    }
                }
                // ErrM without ErrW makes Bgw_Complete show a plain message and still reload the
                // grid.
                if (!any2Apply)
                {
                    ErrM = "There were no write offs to apply.";
                    return;
                }
                // The progress maximum becomes the number of charges to write off, so the count
                // passed to SetStatusBarProg tracks charges, not payments.
                OnUi(delegate { StatusBar1.Panels["prog"].ProgressBarInfo.Maximum = total2Apply; });
                // One PaymentBp serves both the payment inserts and the charge links below.
                using (var pbp = new PaymentBp(TheUser.ConnectionString))
                {
                    foreach (PatWO pwo in patWO)
                    {
                        // All payments are inserted before any charge is linked. A payment insert
                        // failure deletes the payments inserted before it, none of them linked yet,
                        // and returns before any charge link is written.
                        if (pwo.Amount > 0)
                        {
                            try
                            {
                                // Every payment is dated today and carries the shared WoReason
                                // notes and reason id.
                                pwo.PmtID = pbp.InsertPayment(TheUser.UserLogin, pwo.PatientID, DateTime.Now.Date,
                                                              pwo.PmtMethodID,
                                                              pwo.Amount, "", WoReason.Notes, WoReason.PmtReasonID, 0);
                            }
                            catch (Exception ex)
                            {
                                ErrW = "ApplyWriteOffs.InsertPayment";
                                ErrM = ex.Message;
                                // Only payments with PmtID above 0 received an id in this run, so
                                // those are the ones deleted.
                                foreach (PatWO inserted in patWO.Where(x => x.PmtID > 0))
                                    pbp.DeletePayment(inserted.PmtID, TheUser.UserLogin, "Write-offs not applied");
                                return;
                            }
                        }
                    }
                    // Second pass: links each charge to its group's payment in grid order and
                    // updates progress per charge. For example, with 4 charges to apply the status
                    // reads 1/4 up to 4/4.
                    foreach (UltraGridRow dRow in ChgGrid.Rows)
                    {
                        if (dRow.GDec("WOAmount") > 0)
                        {
                            count++;
                            OnUi(delegate
                            {
                                Ultra.ActivateRow(dRow);
                                dRow.SetRowColor(Color.Green);
                            });
                            SetStatusBarStatus("Applying write-off for Charge #" +
                                               dRow.GChargeID()
                                               + " - " + count + "/" + total2Apply);
                            SetStatusBarProg(count);
                            foreach (PatWO pwo in patWO)
                            {
                                // A charge is linked only to a payment that received an id. The
                                // break stops after the first matching payment, since each charge
                                // id sits in exactly one group.
                                if (pwo.PmtID > 0 && pwo.ChargeIDs.Contains(dRow.GChargeID()))
                                {
                                    try
                                    {
                                        pbp.InsertPmtCharge(TheUser.UserLogin, pwo.PmtID, dRow.GChargeID(),
                                                            dRow.GDec("WOAmount"), 0, "");
                                        break;
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrW = "ApplyWriteOffs.InsertPmtCharge";
                                        ErrM = ex.Message;
                                        // A link failure returns at once; the payments and links
                                        // written so far remain.
                                        return;
                                    }
                                }
                            }
                            // The row goes back to white once its link is written.
                            OnUi(delegate { dRow.SetRowColor(Color.White); });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrW = "ApplyWriteOffs";
                ErrM = ex.Message;
            }
        }

        /// <summary>
        /// Runs on the UI thread when the background work ends. It removes the Stop tool,
        /// re-enables controls, reports any error, and reloads data after a save or write-off.
        /// </summary>
        private void Bgw_Complete()
        {
            SetStatusBarStatus("");
            try
            {
                // Exists is checked first because a query started from PopupMenu_ToolClick does
                // not add the stop tool.
                if (TbmMain.Tools.Exists("stop")) TbmMain.Tools.Remove(TbmMain.Tools["stop"]);
                ChargeReviewCriteriaView1.Enabled = true;
                ChgGrid.Enabled = true;
                TbmChg.Enabled = true;
                foreach (ToolBase tool in TbmMain.Tools)
                    tool.SharedProps.Enabled = true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ChargeReview.Bgw_Complete", ex.Message, false);
            }
            // When the user stopped a query, errors from the cancelled run are not shown.
            if (!IgnoreErrors)
            {
                if (ErrW.Length > 0)
                    Methods.DisplayEx("ChargeReviewView." + ErrW, ErrM, false);
                else if (ErrM.Length > 0)
                    Methods.DisplayMsg(ErrM, "Charge Review");
            }
            // IgnoreErrors is cleared after every run, so it affects only the run it was set for.
            IgnoreErrors = false;
            // After a successful save or write-off, the same charges are re-read by id so the grid
            // shows the stored values and the originals in ChargeDt match them again.
            if (ErrW.Length == 0 && (MyState == ChargeReviewState.Update || MyState == ChargeReviewState.WriteOff))
            {
                // keepChgIds tells whether this view was opened on a fixed charge list. If it was
                // not, the temporary id list is cleared afterward so the next run uses the
                // criteria again.
                bool keepChgIds = false;
                if (ChargeIds != null && ChargeIds.Any())
                    keepChgIds = true;
                if (ChargeIds == null)
                    ChargeIds = new List<int>();
                else
                    ChargeIds.Clear();
                // The reload uses the current rows' ids, so charges that no longer match the
                // criteria still come back.
                foreach (UltraGridRow x in ChgGrid.Rows)
                {
                    if (!ChargeIds.Contains(x.GChargeID()))
                        ChargeIds.Add(x.GChargeID());
                }
                // GetCharges is called directly here, on the UI thread, not through the worker.
                GetCharges();
                if (!keepChgIds)
                    ChargeIds.Clear();
            }
            // Write-off mode is offered only after a query that returned rows, for a user with the
            // write-off feature permission, and when a default write-off method was found in the
            // constructor.
            if (MyState == ChargeReviewState.Query)
            {
                WoModeTool.SharedProps.Visible = false;
                // The single & evaluates both operands. Because they are bools, the result is the
                // same as &&.
                if (ChgGrid.Rows.Count > 0 & TheUser.GetFeaturePermission(Constants.EnterWriteOffs) && DefWoId > 0)
                    WoModeTool.SharedProps.Visible = true;
            }
            // After write-offs the grid was rebuilt by GetCharges and reformatted, so write-off
            // mode is re-entered to restore its columns and editing rules.
            if (MyState == ChargeReviewState.WriteOff)
                EnterWriteOffMode();
            // State returns to Idle so the next Bgw_DoWork call sees the job set by its own
            // starter.
            MyState = ChargeReviewState.Idle;
            StatusBar1.Visible = false;
            this.ShowDefaultCursor();
            // Error text is cleared here so the next background run starts with no stale message.
            ErrW = "";
            ErrM = "";
        }

        private void SaveChgs()
        {
            int patInsId;
            int count = 0;
            ChargeRaw cr;
            DateTime? dos;
            int hold;
            string onset;
            bool upd;
            var diags = new List<ChargeDiag>();
            try
            {
                using (var cbp = new ChargeBp(TheUser.ConnectionString))
                {
                    // Rows are processed in grid order, and only those flagged Updated.
                    foreach (UltraGridRow dRow in ChgGrid.Rows)
                    {
                        if (dRow.GBool("Updated"))
                        {
                            count++;
                            // The row being saved is activated and painted green; it turns white
                            // once every step has succeeded.
                            Ultra.ActivateRow(dRow);
                            dRow.SetRowColor(Color.Green);
                            SetStatusBarStatus("Processing Charge #" + dRow.GChargeID()
                                               + " - " + count + "/" + SaveChgCount);
                            SetStatusBarProg(count);
                            cr = new ChargeRaw();
                            // Every string property of the new ChargeRaw is set to null. Null then
                            // marks a field as "not changed", so a field the user cleared to "" is
                            // still sent as an empty value.
                            foreach (var pi in cr.GetType().GetProperties())
                            {
                                if (pi.PropertyType.Name == "String")
                                    pi.SetValue(cr, null, null);
                            }
                            // These per-row sentinels mean "leave unchanged": dos null, hold -1,
                            // onset "". Onset "null" is a separate value that clears the onset
                            // date. They are reset for every row so one charge's edits never carry
                            // into the next.
                            dos = null;
                            hold = -1;
                            onset = "";
                            upd = false;
                            diags.Clear();
                            // The ref flag upd becomes true as soon as any of these fields
                            // differs. The charge update call below is skipped when none of them
                            // changed.
                            if (CheckChg(dRow, "ChargeDate", ref upd))
                                dos = dRow.GChargeDate();
                            if (CheckChg(dRow, "BillToID", ref upd))
                                cr.BillToID = dRow.GBillToID();
                            if (CheckChg(dRow, "StatusID", ref upd))
                                cr.StatusID = dRow.GStatusID();
                            // hold is sent as 1 or 0 only when Hold changed; -1 otherwise.
                            if (CheckChg(dRow, "Hold", ref upd))
                                hold = dRow.GHold() ? 1 : 0;
                            if (CheckChg(dRow, "BillTypeID", ref upd))
                                cr.BillTypeID = dRow.GBillTypeID();
                            if (CheckChg(dRow, "RendProvID", ref upd))
                                cr.RendProvID = dRow.GInt("RendProvID");
                            if (CheckChg(dRow, "ReferProvID", ref upd))
                                cr.ReferProvID = dRow.GInt("ReferProvID");
                            if (CheckChg(dRow, "TreatProvID", ref upd))
                                cr.TreatProvID = dRow.GInt("TreatProvID");
                            if (CheckChg(dRow, "LocalUse", ref upd))
                                cr.LocalUse = dRow.GString("LocalUse");
                            if (CheckChg(dRow, "Onset", ref upd))
                            {
                                // For example, a cleared onset sends "null", and a set onset sends
                                // its short date string.
                                if (dRow.GDateTimeNull("Onset") == null)
                                    onset = "null";
                                else
                                    onset = dRow.GDateTime("Onset").ToShortDateString();
                            }
                            if (CheckChg(dRow, "FacilityID", ref upd))
                                cr.FacilityID = dRow.GFacilityID();
                            if (CheckChg(dRow, "POS", ref upd))
                                cr.POS = dRow.GString("POS");
                            if (CheckChg(dRow, "CPTCode", ref upd))
                                cr.CPTCode = dRow.GCptCode();
                            if (CheckChg(dRow, "Mod1", ref upd))
                                cr.Mod1 = dRow.GMod(1);
                            if (CheckChg(dRow, "Mod2", ref upd))
                                cr.Mod2 = dRow.GMod(2);
                            if (CheckChg(dRow, "Mod3", ref upd))
                                cr.Mod3 = dRow.GMod(3);
                            if (CheckChg(dRow, "Mod4", ref upd))
                                cr.Mod4 = dRow.GMod(4);
                            try
                            {
                                // Carrier, diagnosis, ICD-10, case and financial class are saved
                                // by separate calls after this one. The first failure returns at
                                // once, so later charges keep Updated = true and stay yellow.
                                if (upd)
                                {
                                    // cr.ID is set only here, just before the update call.
                                    cr.ID = dRow.GChargeID();
                                    cbp.UpdateChargeForChargeReview(cr, dos, hold, onset);
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrW = "SaveChg.UpdateCharge";
                                ErrM = ex.Message;
                                return;
                            }
                            // A carrier id of 0 removes the charge's insurance link for that
                            // carrier type. Otherwise the patient insurance record for the carrier
                            // is looked up, and nothing is written when that lookup returns 0 or
                            // less.
                            if (CheckChg(dRow, "PriCarrID"))
                            {
                                if (dRow.GInt("PriCarrID") == 0)
                                {
                                    try
                                    {
                                        cbp.DeleteChargeIns(dRow.GChargeID(), CarrierType.Primary);
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrW = "SaveChg:DelPriCarr";
                                        ErrM = ex.Message;
                                        return;
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        using (var cib = new InsuranceBp(TheUser.ConnectionString))
                                        {
                                            patInsId = cib.GetPatientInsID(dRow.GPatientID(), dRow.GInt("PriCarrID"),
                                                                           true);
                                        }
                                        if (patInsId > 0)
                                        {
                                            cbp.UpdateChargeIns(dRow.GChargeID(), CarrierType.Primary, patInsId);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrW = "SaveChg:ChgPriCarr";
                                        ErrM = ex.Message;
                                        return;
                                    }
                                }
                            }
                            if (CheckChg(dRow, "SecCarrID"))
                            {
                                if (dRow.GInt("SecCarrID") == 0)
                                {
                                    try
                                    {
                                        cbp.DeleteChargeIns(dRow.GChargeID(), CarrierType.Secondary);
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrW = "SaveChg:DelSecCarr";
                                        ErrM = ex.Message;
                                        return;
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        using (var cib = new InsuranceBp(TheUser.ConnectionString))
                                        {
                                            patInsId = cib.GetPatientInsID(dRow.GPatientID(), dRow.GInt("SecCarrID"),
                                                                           true);
                                        }
                                        if (patInsId > 0)
                                        {
                                            cbp.UpdateChargeIns(dRow.GChargeID(), CarrierType.Secondary,
                                                                patInsId);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrW = "SaveChg:ChgSecCarr";
                                        ErrM = ex.Message;
                                        return;
                                    }
                                }
                            }
                            // The diagnosis update runs only when this condition holds. The ||
                            // chain stops at the first field that differs.
                            if (CheckChg(dRow, "Diag1") || CheckChg(dRow, "Diag2") || CheckChg(dRow, "Diag3") ||
                                CheckChg(dRow, "Diag4") || CheckChg(dRow, "Diag5") || CheckChg(dRow, "Diag6") ||
                                CheckChg(dRow, "Diag7") || CheckChg(dRow, "Diag8") || CheckChg(dRow, "Diag9") ||
                                CheckChg(dRow, "Diag10") || CheckChg(dRow, "Diag11") || CheckChg(dRow, "Diag12") ||
                                CheckChg(dRow, "DiagPointer"))
                            {
                                // All twelve diagnosis slots are rebuilt and sent together with
                                // the pointer string, so the stored diagnosis set for the charge
                                // is replaced as a whole, not patched slot by slot.
                                for (int i = 1; i <= 12; i++)
                                    diags.Add(Methods.GetChargeDiag(dRow.GChargeID(), i, dRow.GDiag(i),
                                                                    dRow.GString("DiagPointer")));
                                try
                                {
                                    cbp.UpdateChargeDiags(dRow.GChargeID(), diags);
                                }
                                catch (Exception ex)
                                {
                                    ErrW = "SaveChg.Diags";
                                    ErrM = ex.Message;
                                    return;
                                }
                            }
                            try
                            {
                                if (CheckChg(dRow, "Icd10"))
                                {
                                    // The ICD-10 flag is written against the row's InvoiceID, not
                                    // its ChargeID.
                                    cbp.UpdateClmInvIcd10(dRow.GInt("InvoiceID"), dRow.GBool("Icd10"));
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrW = "SaveChg.Icd10";
                                ErrM = ex.Message;
                                return;
                            }
                            if (CheckChg(dRow, "PatientCaseID"))
                            {
                                try
                                {
                                    // The case is written against InvoiceID, while the financial
                                    // class below is written against the ChargeID.
                                    cbp.UpdateClmInvCase(dRow.GInt("InvoiceID"), dRow.GInt("PatientCaseID"));
                                }
                                catch (Exception ex)
                                {
                                    ErrW = "SaveChg:PatientCaseID";
                                    ErrM = ex.Message;
                                    return;
                                }
                            }
                            if (CheckChg(dRow, "PatientFinCatID"))
                            {
                                try
                                {
                                    cbp.UpdateChargePatientFinCat(dRow.GChargeID(), dRow.GPatientFinCatID(), TheUser.UserLogin);
                                }
                                catch (Exception ex)
                                {
                                    ErrW = "SaveChg:FinCat";
                                    ErrM = ex.Message;
                                    return;
                                }
                            }
                            // Clearing Updated right after a successful save keeps this row from
                            // being counted again if the loop is re-run. On any return above, the
                            // flag is left set.
                            dRow.SetRowColor(Color.White);
                            dRow.SetGridRowValue("Updated", false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrW = "SaveChgs";
                ErrM = ex.Message;
            }
        }

        #endregion

        #endregion

        #region Diagnosis Events

        private void Diag_Cancel(object sender, EventArgs e)
        {
            ((CaseDiagPresenter) sender).View.ParentForm.Close();
        }

        /// <summary>
        /// Builds the pointer string from pointed diagnoses in ordinal order. More than four
        /// pointers are rejected and the editor stays open.
        /// </summary>
        private void Diag_Save(object sender, EventArgs e)
        {
            string ptrs = "";
            try
            {
                var dv = (CaseDiagPresenter) sender;
                // For example, pointed ordinals 1, 2 and 4 give the letters for indexes 1, 2 and
                // 4, in that order.
                foreach (Diag x in dv.GetDiagList().OrderBy(x => x.Ordinal))
                {
                    if (x.Point)
                        ptrs += Constants.GetAlphaFromIndex(x.Ordinal);
                }
                if (ptrs.Length > 4)
                {
                    Methods.DisplayMsg("You cannot point more than 4 diagnosis codes at a charge.", "Charge Review");
                    return;
                }
                foreach (UltraGridRow r in ChgGrid.Rows)
                {
                    // All twelve slots are blanked first, so codes removed in the editor do not
                    // remain on the charges.
                    for (int i = 1; i <= 12; i++)
                    {
                        r.SetGridRowValue("Diag" + i, "");
                    }
                    foreach (Diag d in dv.GetDiagList().OrderBy(x => x.Ordinal))
                    {
                        // Ordinals above 12 have no column and are skipped.
                        if (d.Ordinal <= 12)
                            r.SetGridRowValue("Diag" + d.Ordinal, d.Code);
                    }
                    r.SetGridRowValue("DiagPointer", ptrs);
                    // CheckChgRow is called for each row but its result is not tested, so every
                    // row is written.
                    CheckChgRow(r);
                }
                for (int i = 1; i <= 12; i++)
                {
                    // The twelve Diag columns are resized to fit the new codes in the visible
                    // rows.
                    ChgGrid.DisplayLayout.Bands[0].Columns["Diag" + i].PerformAutoResize(
                        PerformAutoSizeType.VisibleRows,
                        AutoResizeColumnWidthOptions.Default
                        );
                }
                // The form closes only on success; after the pointer message or an exception it
                // stays open.
                dv.View.ParentForm.Close();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ChargeReview.Diag_Save", ex.Message, false);
            }
        }

        #endregion

        #region Event Handlers

        #region ChgGrid

        private void ChgGrid_AfterCellActivate(object sender, EventArgs e)
        {
            // Recorded on every cell activation for use by ChgGrid_AfterPerformAction.
            CurrentColumn = ChgGrid.ActiveCell.Column;
        }

        /// <summary>
        /// After NextCellInRow (Enter in write-off mode), the cell in the column that was active is
        /// reactivated and the grid steps back one cell, so Enter stays in the same column.
        /// </summary>
        private void ChgGrid_AfterPerformAction(object sender, AfterUltraGridPerformActionEventArgs e)
        {
            if (e.UltraGridAction == UltraGridAction.NextCellInRow)
            {
                if (CurrentColumn != null)
                    ChgGrid.ActiveRow.Cells[CurrentColumn.Key].Activate();
                ChgGrid.PerformAction(UltraGridAction.PrevCellInRow);
            }
        }

        private void ChgGrid_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // Any column drag records new positions, so leaving write-off mode restores the layout
            // as it stood then.
            GetColPos();
        }

        /// <summary>
        /// Outside write-off mode every committed row edit re-runs change detection. In write-off
        /// mode only write-off amounts change, and they are not part of the comparison.
        /// </summary>
        private void ChgGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (!WoModeTool.Checked)
                CheckChgRow(e.Row, false);
        }

        /// <summary>
        /// The Sorting flag guards against re-entry, since adding sort columns raises this event
        /// again.
        /// </summary>
        private void ChgGrid_AfterSortChange(object sender, BandEventArgs e)
        {
            if (Sorting) return;
            Sorting = true;
            foreach (UltraGridColumn c in e.Band.SortedColumns)
            {
                // Sorting by a carrier column appends the default sort keys as tie-breakers.
                if (c.Key == "PriCarrID" || c.Key == "SecCarrID")
                {
                    // For example, sorting by Pri Carr orders by primary carrier, then charge
                    // date, last name, first name and CPT code.
                    e.Band.SortedColumns.Add(e.Band.Columns["ChargeDate"], false);
                    e.Band.SortedColumns.Add(e.Band.Columns["LastName"], false);
                    e.Band.SortedColumns.Add(e.Band.Columns["FirstName"], false);
                    e.Band.SortedColumns.Add(e.Band.Columns["CPTCode"], false);
                }
            }
            Sorting = false;
        }

        /// <summary>
        /// Moving a locked auto-forward charge away from Secondary unlocks its Hold and Status
        /// cells. Row.Update commits the edit so AfterRowUpdate runs change detection at once.
        /// </summary>
        private void ChgGrid_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                // The lock is removed when the new Bill To is not Secondary; keeping Secondary
                // leaves Hold and Status locked.
                if (e.Cell.Column.Key == "BillToID" && e.Cell.Row.Cells["Hold"].Activation == Activation.NoEdit &&
                    Convert.ToInt32(e.Cell.Value) != (int) BillTo.Secondary)
                {
                    e.Cell.Row.SetCellActivation(Activation.AllowEdit, "Hold", "StatusID");
                    e.Cell.Row.SetCellBackColor(Color.White, "Hold", "StatusID");
                    e.Cell.Row.SetCellTooltip("Hold", "");
                    e.Cell.Row.SetCellTooltip("StatusID", "");
                }
                e.Cell.Row.Update();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ChargeReview.ChgGrid_CellChange", ex.Message, false);
            }
        }

        /// <summary>
        /// A value that fails conversion keeps the cell in edit mode instead of discarding the
        /// user's text.
        /// </summary>
        private void ChgGrid_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            e.StayInEditMode = true;
        }

        private void ChgGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            string key = e.Cell.Column.Key;
            switch (key)
            {
                case "func":
                    try
                    {
                        if (PopupMenu != null)
                        {
                            PopupMenu.ToolClick -= PopupMenu_ToolClick;
                            PopupMenu.Dispose();
                            PopupMenu = null;
                        }
                        PopupMenu = new PopupMenu();
                        PopupMenu.ToolClick += PopupMenu_ToolClick;
                        // LoadChargeFunc fills the menu for this row's charge with the source key
                        // "charge", which PopupMenu_ToolClick checks.
                        TheUser.MainPresenter.LoadChargeFunc(PopupMenu, ChgGrid, "charge_review", e.Cell.Row.GChargeID(),
                                                             Font, "charge");
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("ChargeReview.FuncClick", ex.Message, false);
                    }
                    break;
                case "AcctNo":
                    TheUser.MainPresenter.LoadPatientPopupMenu(e.Cell.Row.GPatientID());
                    break;
                case "PriCarrID":
                case "SecCarrID":
                    // Carrier ids of 0 or less have no carrier to open, so the click is ignored.
                    if (Convert.ToInt32(e.Cell.Value) <= 0) break;
                    // The carrier form opens on the FilingCode tab with a one-day range at the
                    // charge date.
                    var lcf = new LoadCarrierFormEventArgs
                        {
                            CarrierID = Convert.ToInt32(e.Cell.Value),
                            ChargeID = e.Cell.Row.GChargeID(),
                            ChargeDateRange = new DateRange(e.Cell.Row.GChargeDate(), e.Cell.Row.GChargeDate()),
                            SelectTab = CarrierTab.FilingCode
                        };
                    TheUser.MainPresenter.LoadCarrierForm(lcf);
                    break;
                case "wo_bal":
                    // wo_bal sets WOAmount to the row's full balance; for example, a balance of
                    // 42.10 gives 42.10.
                    ChgGrid.ActiveRow.SetGridRowValue("WOAmount", ChgGrid.ActiveRow.GBalance());
                    break;
                case "wo_zero":
                    ChgGrid.ActiveRow.SetGridRowValue("WOAmount", 0);
                    break;
            }
            this.ShowDefaultCursor();
        }

        private void ChgGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            FormatChgGrid();
        }

        #endregion

        #region TotalsGrid

        private void TotalsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Formatting errors are swallowed, leaving the totals grid with default formatting.
            try
            {
                var ub = e.Layout.Bands[0];
                ub.FormatCurrencyColumn("Total", "", ColumnStyle.Currency, true, HAlign.Right);
                ub.FormatCurrencyColumn("Paid", "", ColumnStyle.Currency, true, HAlign.Right);
                ub.FormatCurrencyColumn("Adj", "", ColumnStyle.Currency, true, HAlign.Right);
                ub.FormatCurrencyColumn("WriteOff", "", ColumnStyle.Currency, true, HAlign.Right);
                ub.FormatCurrencyColumn("Balance", "", ColumnStyle.Currency, true, HAlign.Right);
                ub.FormatCurrencyColumn("PriPmt", "Pri Paid", ColumnStyle.Currency, true, HAlign.Right);
                Ultra.SizeUltraGrid(TotalsGrid, true, true, false, true, false, false, true, false, false, false,
                                    AutoFitStyle.None);
            }
            catch
            {
            }
        }

        #endregion

        #region ChargeReviewCriteriaView

        private void ChargeReviewCriteriaView1_OnRun(object sender, EventArgs e)
        {
            // The criteria panel's own run event starts the same query as the Run tool.
            RunQuery();
        }

        #endregion

        #region TbmMain

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleMainToolClick(e.Tool.Key, e.Tool);
            this.ShowDefaultCursor();
        }

        #endregion

        #region TbmChg

        private void TbmChg_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleChgToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void TbmChg_ToolValueChanged(object sender, ToolEventArgs e)
        {
            this.ShowWaitCursor();
            // billto writes to every row, while bill_status below writes only to rows whose
            // StatusID cell allows edits.
            if (e.Tool.Key == "billto")
            {
                var tool = (ComboBoxTool) TbmChg.Tools["billto"];
                foreach (UltraGridRow x in ChgGrid.Rows)
                {
                    // tool.Value is the chosen item's data value, a BillTo value added by the
                    // private Initialize.
                    x.SetGridRowValue("BillToID", tool.Value);
                    if (!CheckChgRow(x))
                    {
                        this.ShowDefaultCursor();
                        return;
                    }
                }
                this.ShowDefaultCursor();
                return;
            }
            if (e.Tool.Key == "bill_status")
            {
                var tool = (ComboBoxTool) TbmChg.Tools["bill_status"];
                foreach (UltraGridRow x in ChgGrid.Rows)
                {
                    if (x.Cells["StatusID"].Activation == Activation.AllowEdit)
                    {
                        x.SetGridRowValue("StatusID", tool.Value);
                        if (!CheckChgRow(x))
                        {
                            this.ShowDefaultCursor();
                            return;
                        }
                    }
                }
                this.ShowDefaultCursor();
                return;
            }
        }

        #endregion

        #region Popup functions

        /// <summary>
        /// When the charge function handler reports true, the charges are queried again in the
        /// background so the grid shows its effect.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                // The tool key is converted to an int and cast to FledgerChg before being handed
                // to the charge function handler.
                if (PopupMenu.SourceKey == "charge" && TheUser.MainPresenter.ChargeFuncHandler(
                    PopupMenu,
                    (FledgerChg)
                    Convert.ToInt32(e
                                        .Tool.Key),
                    Text,
                    ParentForm,
                    this))
                {
                    // A true result re-runs the query without DisableMyControls or a stop tool;
                    // Bgw_Complete still runs afterwards.
                    MyState = ChargeReviewState.Query;
                    Bgw.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ChargeReview.FuncClick", ex.Message, false);
            }
            this.ShowDefaultCursor();
            return;
        }

        #endregion

        #region BackgroundWorker Events

        /// <summary>
        /// One worker serves three jobs. MyState must be set before RunWorkerAsync to choose which
        /// one runs.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            switch (MyState)
            {
                // Idle does no work but still raises RunWorkerCompleted.
                case ChargeReviewState.Idle:
                    break;
                case ChargeReviewState.Query:
                    GetCharges();
                    break;
                case ChargeReviewState.Update:
                    SaveChgs();
                    break;
                case ChargeReviewState.WriteOff:
                    ApplyWriteOffs();
                    break;
            }
        }

        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted is raised on the thread that started the worker, here the UI
            // thread, so Bgw_Complete can touch controls.
            Bgw_Complete();
        }

        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The popup menu is disposed here as well, because it is not part of the components
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The components container disposes the toolbar managers, image list and popup
                // container created with it.
                components.Dispose();
                if (PopupMenu != null)
                {
                    PopupMenu.ToolClick -= PopupMenu_ToolClick;
                    PopupMenu.Dispose();
                    PopupMenu = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: two toolbar managers docked in their panels, the criteria
        /// panel, the charge and totals grids and the hidden status bar. It also wires every event
        /// handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rollprimary");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("lblbillto");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("billto");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("bill_status");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("status_menu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("chg_menu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("onhold");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("offhold");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("edi");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("hcfa");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("billto");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("setbillto");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("lblbillto");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rollprimary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rendering");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("referring");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("localuse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("diag");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("log");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("status_menu");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChargeReviewView));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("onhold");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("offhold");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("hcfa");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("edi");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stmt");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("chg_menu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rendering");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("referring");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("treat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("diag");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cpt");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("mod1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("mod2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("mod3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("mod4");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("localuse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("dos");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("case");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fincat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("onset");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pri");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("sec");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("treat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("mod1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("mod2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("mod3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("mod4");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("dos");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("case");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fincat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stmt");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("bill_status");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("onset");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cpt");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pri");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("sec");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("reset");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("criteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("reset");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("criteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.ChgGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TotalsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ChargeToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_1_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmChg = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_1_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_1_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_1_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ChargeReviewCriteriaView1 = new ChargeReviewCriteriaView();
            this.imgSmall = new System.Windows.Forms.ImageList(this.components);
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.StatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.ChgGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalsGrid)).BeginInit();
            this.ChargeToolPanel.ClientArea.SuspendLayout();
            this.ChargeToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmChg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // ChgGrid
            // 
            this.ChgGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChgGrid.Location = new System.Drawing.Point(0, 429);
            this.ChgGrid.Name = "ChgGrid";
            this.ChgGrid.Size = new System.Drawing.Size(893, 262);
            this.ChgGrid.TabIndex = 21;
            this.ChgGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ChgGrid.AfterCellActivate += new System.EventHandler(this.ChgGrid_AfterCellActivate);
            this.ChgGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ChgGrid_InitializeLayout);
            this.ChgGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ChgGrid_AfterRowUpdate);
            this.ChgGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ChgGrid_CellChange);
            this.ChgGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ChgGrid_ClickCellButton);
            this.ChgGrid.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.ChgGrid_CellDataError);
            this.ChgGrid.AfterPerformAction += new Infragistics.Win.UltraWinGrid.AfterUltraGridPerformActionEventHandler(this.ChgGrid_AfterPerformAction);
            this.ChgGrid.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ChgGrid_AfterSortChange);
            this.ChgGrid.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ChgGrid_AfterColPosChanged);
            // 
            // TotalsGrid
            // 
            this.TotalsGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TotalsGrid.Location = new System.Drawing.Point(0, 691);
            this.TotalsGrid.Name = "TotalsGrid";
            this.TotalsGrid.Size = new System.Drawing.Size(893, 51);
            this.TotalsGrid.TabIndex = 19;
            this.TotalsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TotalsGrid_InitializeLayout);
            // 
            // ChargeToolPanel
            // 
            this.ChargeToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ChargeToolPanel.ClientArea
            // 
            this.ChargeToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Left);
            this.ChargeToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Right);
            this.ChargeToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Bottom);
            this.ChargeToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Top);
            this.ChargeToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChargeToolPanel.Location = new System.Drawing.Point(0, 402);
            this.ChargeToolPanel.Name = "ChargeToolPanel";
            this.ChargeToolPanel.Size = new System.Drawing.Size(893, 27);
            this.ChargeToolPanel.TabIndex = 22;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_1_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_1_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Left.Location = new System.Drawing.Point(0, 52);
            this._ClientArea_Toolbars_Dock_Area_1_Left.Name = "_ClientArea_Toolbars_Dock_Area_1_Left";
            this._ClientArea_Toolbars_Dock_Area_1_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Left.ToolbarsManager = this.TbmChg;
            // 
            // TbmChg
            // 
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TbmChg.Appearance = appearance1;
            this.TbmChg.DesignerFlags = 1;
            this.TbmChg.DockWithinContainer = this.ChargeToolPanel.ClientArea;
            this.TbmChg.LockToolbars = true;
            this.TbmChg.MdiMergeable = false;
            this.TbmChg.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            labelTool1.InstanceProps.Width = 60;
            comboBoxTool1.InstanceProps.Width = 52;
            comboBoxTool2.InstanceProps.Width = 101;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            labelTool1,
            comboBoxTool1,
            comboBoxTool2,
            popupMenuTool1,
            popupMenuTool2});
            ultraToolbar1.Text = "Update Functions";
            this.TbmChg.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmChg.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmChg.ToolbarSettings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            buttonTool2.SharedPropsInternal.Caption = "All charges ON hold";
            buttonTool3.SharedPropsInternal.Caption = "All charges OFF hold";
            buttonTool4.SharedPropsInternal.Caption = "All charges EDI";
            buttonTool5.SharedPropsInternal.Caption = "All charges HCFA";
            comboBoxTool3.SharedPropsInternal.Caption = "Set Bill To for all charges";
            comboBoxTool3.ValueList = valueList1;
            buttonTool6.SharedPropsInternal.Caption = "All charges to selected Bill To";
            labelTool2.SharedPropsInternal.Caption = "Bill To";
            buttonTool7.SharedPropsInternal.Caption = "Roll all charges back to Primary";
            buttonTool8.SharedPropsInternal.Caption = "Set Rendering Provider";
            buttonTool9.SharedPropsInternal.Caption = "Set Referring Provider";
            buttonTool10.SharedPropsInternal.Caption = "Set Local Use Box 19";
            buttonTool11.SharedPropsInternal.Caption = "Edit Diagnosis Codes";
            buttonTool12.SharedPropsInternal.Caption = "View Billing Log for selected claim";
            appearance2.Image = resources.GetObject("appearance2.Image");
            popupMenuTool3.InstanceProps.AppearancesSmall.Appearance = appearance2;
            popupMenuTool3.SharedPropsInternal.Caption = "Status Edits";
            popupMenuTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17});
            popupMenuTool4.SharedPropsInternal.Caption = "Charge Edits";
            popupMenuTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33});
            buttonTool34.SharedPropsInternal.Caption = "Set Treating Provider";
            buttonTool35.SharedPropsInternal.Caption = "Set Mod1";
            buttonTool36.SharedPropsInternal.Caption = "Set Mod2";
            buttonTool37.SharedPropsInternal.Caption = "Set Mod3";
            buttonTool38.SharedPropsInternal.Caption = "Set Mod4";
            buttonTool39.SharedPropsInternal.Caption = "Set Charge Date";
            buttonTool40.SharedPropsInternal.Caption = "Set Case";
            buttonTool41.SharedPropsInternal.Caption = "Set Financial Class";
            appearance3.Image = resources.GetObject("appearance3.Image");
            buttonTool42.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            buttonTool42.SharedPropsInternal.Caption = "All charges STMT";
            comboBoxTool4.SharedPropsInternal.Caption = "Status";
            comboBoxTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool4.ValueList = valueList2;
            appearance4.Image = resources.GetObject("appearance4.Image");
            buttonTool43.SharedPropsInternal.AppearancesLarge.Appearance = appearance4;
            buttonTool43.SharedPropsInternal.Caption = "Set Onset Date";
            buttonTool44.SharedPropsInternal.Caption = "Set CPT Code";
            buttonTool45.SharedPropsInternal.Caption = "Set Primary Carrier";
            buttonTool45.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool46.SharedPropsInternal.Caption = "Set Secondary Carrier";
            this.TbmChg.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            comboBoxTool3,
            buttonTool6,
            labelTool2,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            comboBoxTool4,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46});
            this.TbmChg.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmChg_ToolClick);
            this.TbmChg.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.TbmChg_ToolValueChanged);
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_1_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_1_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Right.Location = new System.Drawing.Point(893, 52);
            this._ClientArea_Toolbars_Dock_Area_1_Right.Name = "_ClientArea_Toolbars_Dock_Area_1_Right";
            this._ClientArea_Toolbars_Dock_Area_1_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Right.ToolbarsManager = this.TbmChg;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Location = new System.Drawing.Point(0, 27);
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_1_Bottom";
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Size = new System.Drawing.Size(893, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.ToolbarsManager = this.TbmChg;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_1_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_1_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Top.Name = "_ClientArea_Toolbars_Dock_Area_1_Top";
            this._ClientArea_Toolbars_Dock_Area_1_Top.Size = new System.Drawing.Size(893, 52);
            this._ClientArea_Toolbars_Dock_Area_1_Top.ToolbarsManager = this.TbmChg;
            // 
            // ChargeReviewCriteriaView1
            // 
            this.ChargeReviewCriteriaView1.AutoSize = true;
            this.ChargeReviewCriteriaView1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ChargeReviewCriteriaView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChargeReviewCriteriaView1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChargeReviewCriteriaView1.Location = new System.Drawing.Point(0, 25);
            this.ChargeReviewCriteriaView1.Name = "ChargeReviewCriteriaView1";
            this.ChargeReviewCriteriaView1.Size = new System.Drawing.Size(893, 377);
            this.ChargeReviewCriteriaView1.TabIndex = 20;
            this.ChargeReviewCriteriaView1.OnRun += new System.EventHandler(this.ChargeReviewCriteriaView1_OnRun);
            // 
            // imgSmall
            // 
            this.imgSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSmall.ImageStream")));
            this.imgSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSmall.Images.SetKeyName(0, "");
            this.imgSmall.Images.SetKeyName(1, "");
            this.imgSmall.Images.SetKeyName(2, "");
            // 
            // TbmMain
            // 
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TbmMain.Appearance = appearance5;
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.LockToolbars = true;
            this.TbmMain.MdiMergeable = false;
            this.TbmMain.ShowFullMenusDelay = 500;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51});
            ultraToolbar2.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.TbmMain.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool52.SharedPropsInternal.Caption = "&Close";
            buttonTool53.SharedPropsInternal.Caption = "Run Query";
            buttonTool54.SharedPropsInternal.Caption = "Reset Criteria";
            buttonTool55.SharedPropsInternal.Caption = "Hide Criteria";
            buttonTool56.SharedPropsInternal.Caption = "Save Criteria";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            buttonTool56});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(893, 25);
            this.ToolPanel.TabIndex = 24;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(893, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(893, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(893, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // Bgw
            // 
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // StatusBar1
            // 
            this.StatusBar1.Location = new System.Drawing.Point(0, 742);
            this.StatusBar1.Name = "StatusBar1";
            ultraStatusPanel1.Key = "status";
            ultraStatusPanel1.Width = 400;
            ultraStatusPanel2.Key = "prog";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Progress;
            this.StatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
            this.StatusBar1.Size = new System.Drawing.Size(893, 23);
            this.StatusBar1.TabIndex = 23;
            this.StatusBar1.Visible = false;
            // 
            // ChargeReviewView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ChgGrid);
            this.Controls.Add(this.TotalsGrid);
            this.Controls.Add(this.ChargeToolPanel);
            this.Controls.Add(this.ChargeReviewCriteriaView1);
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.StatusBar1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ChargeReviewView";
            this.Size = new System.Drawing.Size(893, 765);
            ((System.ComponentModel.ISupportInitialize)(this.ChgGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalsGrid)).EndInit();
            this.ChargeToolPanel.ClientArea.ResumeLayout(false);
            this.ChargeToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmChg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// A column key and its index, as recorded by GetColPos.
        /// </summary>
        private class ColPos
        {
            public ColPos(string cName, int idx)
            {
                ColName = cName;
                Index = idx;
            }

            /// <summary>
            /// ColName is the column key and Index its collection index at recording time.
            /// </summary>
            public string ColName { get; set; }
            public int Index { get; set; }
        }

        #region Nested type: PatWO

        /// <summary>
        /// One write-off payment per patient and method. It holds the summed amount, the charges it
        /// covers, and the payment id once inserted, which stays 0 until then.
        /// </summary>
        private class PatWO
        {
            /// <summary>
            /// A group starts with one charge; ApplyWriteOffs adds later charges of the same
            /// patient and method to ChargeIDs.
            /// </summary>
            public PatWO(int pID, int methID, decimal amt, int chargeId)
            {
                PatientID = pID;
                PmtMethodID = methID;
                Amount = amt;
                ChargeIDs = new List<int> {chargeId};
            }

            public int PatientID { get; set; }
            public int PmtMethodID { get; set; }
            public decimal Amount { get; set; }
            /// <summary>
            /// Stays 0 until InsertPayment returns; only payments with an id above 0 are linked or
            /// deleted.
            /// </summary>
            public int PmtID { get; set; }
            public List<int> ChargeIDs { get; set; }
        }

        #endregion

        /// <summary>
        /// Chosen before each RunWorkerAsync to pick the worker job; Idle between runs.
        /// </summary>
        private enum ChargeReviewState
        {
            Idle = 0,
            Query = 1,
            Update = 2,
            WriteOff = 3
        }
    }
}
