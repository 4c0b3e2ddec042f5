/*
 * Hosts the screen for entering and applying an insurance check, either for one carrier or as a
 * master check for a carrier group. The constructor builds the two toolbars and hides the context
 * buttons. Initialize must run next: the IDs it stores decide whether the check is new and whether
 * it is a group check, and those flags drive the method lists, the title, and whether an empty
 * model is created or LoadCheck is called. AddParentFormHandlers attaches closing and key handling
 * to the hosting form, and closing is put off while a background worker is running. RefreshChg and
 * RefreshPmt walk the three-level visit grid (visit, charge, applied row) to redraw single
 * charges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ZendeTor;
using NorroTra.Modules.Common;
using CydeVo.Model;

namespace NorroTra.Modules.Checks
{
    public partial class CheckRegisterView : UserControl
    {
        #region Fields
        /// <summary>
        /// Tool references kept so their SharedProps.Visible can be switched later; the constructor
        /// starts Apply, Unapply, Void, Delete, the highlight and move buttons, and Adjustment Note
        /// as hidden.
        /// </summary>
        private readonly ButtonTool ApplyButton;
        private readonly ButtonTool UnapplyButton;
        private readonly ButtonTool VoidButton;
        private readonly ButtonTool DeleteButton;
        private readonly ButtonTool MoveUpButton;
        private readonly ButtonTool MoveDownButton;
        private readonly ButtonTool PrevHlButton;
        private readonly ButtonTool NextHlButton;
        private readonly ButtonTool ClearHlButton;
        private readonly ButtonTool ChkAdjButton;
        private readonly ButtonTool EnterAdjNoteButton;
        private readonly ButtonTool CollapseButton;
        private readonly ButtonTool SelectChargesButton;
        private readonly PopupMenuTool UtilMenu;
        private readonly ButtonTool WriteOffButton;
        /// <summary>
        /// Gauge hosted inside the "progress" container tool of TbmVisit; it is assigned in the
        /// constructor only after that container tool has been added.
        /// </summary>
        private readonly LinearGuage TotalProgress;
        private readonly ControlContainerTool ProgressTool;
        /// <summary>
        /// When the parent form closes normally, this form is closed and disposed if it still
        /// exists and is not already disposed.
        /// </summary>
        private ControlForm VisitForm;
        private CarrierVisitView VisitView;
        private PopupMenu VisitPopupMenu, ChgPopupMenu, AppPopupMenu;

        #region const
        /// <summary>
        /// Column key names used to address grid cells; note that DeductibleAmount contains a
        /// space, so its key is "Deductible Amount".
        /// </summary>
        private const string Adjust = "Adjust", Allowed = "Allowed", WriteOff = "WriteOff", PatResp = "PatResp", Balance = "Balance", NewBal = "NewBal", PrevPmt = "PrevPmt", PrevPaid = "PrevPaid", PrevAdj = "PrevAdj", PrevWO = "PrevWO", Amount = "Amount", RespParty = "RespParty", AutoForward = "AutoForward", complete = "complete", DeductibleAmount = "Deductible Amount";
        #endregion

        #region Controls
        private FlowLayoutPanel CarrierPanel;
        private UltraLabel CarrierLabel;
        private UltraLabel CarrPhoneLabel;
        private UltraButton CarrButton;
        private UltraToolTipManager ToolTipManager;
        private UltraCombo InsAdjMethodEditor;
        private UltraPanel ChgToolPanel;
        private UltraToolbarsManager TbmVisit;
        private UltraLabel InsAdjLabel;
        private UltraGrid TotalGrid;
        private UltraLabel UltraLabel9;
        private UltraGrid VisitGrid;
        private UltraLabel UltraLabel8;
        private UltraLabel UltraLabel1;
        private UltraTextEditor NotesEditor;
        private UltraCombo InsPmtMethodEditor;
        private UltraLabel UltraLabel5;
        private UltraStatusBar StatusBar;
        private UltraLabel UltraLabel2;
        private UltraLabel UltraLabel16;
        private UltraLabel UltraLabel3;
        private UltraTextEditor RefNoEditor;
        private UltraLabel UltraLabel4;
        private UltraCurrencyEditor CreditEditor;
        private UltraPanel TopPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager TbmMain;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private TableLayoutPanel CheckPanel;
        private UltraLabel UltraLabel7;
        private UltraCurrencyEditor AmountEditor;
        private UltraLabel UltraLabel6;
        private UltraButton CcButton;
        private UltraLabel CcPaymentLabel;
        /// <summary>
        /// Highlight worker; the parent form's closing handler checks IsBusy and asks it to cancel.
        /// </summary>
        private BackgroundWorker Bgw_Hl;
        private BackgroundWorker Bgw_Apply;
        private BackgroundWorker Bgw_Save;
        private DateSingle CheckDateEditor;
        private UltraButton EditCarrierButton;
        #endregion

        private readonly string Title = "Check Register";
        #endregion

        #region Constructor
        public CheckRegisterView()
        {
            // Must run first, because every control and toolbar manager used below is created by
            // the designer code.
            InitializeComponent();
            StatusBar.Visible = false;

            CcPaymentLabel.Text = "";

            WoReason = "";
            // WorkerStopped true means no apply or save work is in progress, so the form may
            // close; Loading stays true until Initialize finishes.
            WorkerStopped = true;
            Loading = true;

            // initialize toolbar
            Ultra.FormatToolbarManager(TbmMain);
            Ultra.FormatToolbarManager(TbmVisit);
            // Each tool key is the numeric value of a ToolButtonTools member turned into a string,
            // so later lookups such as TbmMain.Tools[...] must build the key the same way.
            Ultra.AddToolbarButton(TbmMain, ((int)Ultra.ToolButtonTools.Close).ToString(), "Close", Methods.GetAppImage("close"));
            ApplyButton = Ultra.AddToolbarButton(TbmMain, ((int)Ultra.ToolButtonTools.Apply).ToString(), "&Apply Check", Methods.GetAppImage(ZendeTor.Images.Img.ecc_accept_check));
            ApplyButton.SharedProps.Visible = false;
            UnapplyButton = Ultra.AddToolbarButton(TbmMain, ((int)Ultra.ToolButtonTools.Unapply).ToString(), "Unapply Check", Methods.GetAppImage(ZendeTor.Images.Img.ecc_accept_check_cross));
            UnapplyButton.SharedProps.Visible = false;
            VoidButton = Ultra.AddToolbarButton(TbmMain, ((int)Ultra.ToolButtonTools.Void).ToString(), "Void Check", Methods.GetAppImage(ZendeTor.Images.Img.ecc_cancel));
            VoidButton.SharedProps.Visible = false;
            DeleteButton = Ultra.AddToolbarButton(TbmMain, ((int)Ultra.ToolButtonTools.Delete).ToString(), "Delete Check", Methods.GetAppImage(ZendeTor.Images.Img.ecc_cancel));
            DeleteButton.SharedProps.Visible = false;
            Ultra.AddToolbarButton(TbmMain, ((int)Ultra.ToolButtonTools.New).ToString(), "New", Methods.GetAppImage(ZendeTor.Images.Img.ecc_new));
            Ultra.AddToolbarButton(TbmMain, ((int)Ultra.ToolButtonTools.Refresh).ToString(), "Refresh", Methods.GetAppImage(ZendeTor.Images.Img.ecc_refresh_small));

            // From here the tools go on TbmVisit, the toolbar above the visit grid, not on the
            // main toolbar.
            SelectChargesButton = Ultra.AddToolbarButton(TbmVisit, ((int)Ultra.ToolButtonTools.SelectCharges).ToString(), "Select Charges", Methods.GetAppImage("selected"));
            UtilMenu = Ultra.AddToolbarMenu(TbmVisit, "util", "Utilities", Methods.GetAppImage("settings"));
            EnterAdjNoteButton = Ultra.AddToolbarButton(TbmVisit, ((int)Ultra.ToolButtonTools.EnterAdjNote).ToString(), "Adjustment Note", Methods.GetAppImage(ZendeTor.Images.Img.adjnote));
            EnterAdjNoteButton.SharedProps.Visible = false;
            WriteOffButton = Ultra.AddToolbarButton(TbmVisit, ((int)Ultra.ToolButtonTools.WriteOff).ToString(), "Write Off All Balances", Methods.GetAppImage(ZendeTor.Images.Fa.ban));
            CollapseButton = Ultra.AddToolbarButton(TbmVisit, ((int)Ultra.ToolButtonTools.Collapse).ToString(), "Expand All", Methods.GetAppImage(ZendeTor.Images.Fa.collapse));
            PrevHlButton = Ultra.AddToolbarButton(TbmVisit, ((int)Ultra.ToolButtonTools.PrevHl).ToString(), "", Methods.GetAppImage(ZendeTor.Images.Img.ecc_highlight_up));
            NextHlButton = Ultra.AddToolbarButton(TbmVisit, ((int)Ultra.ToolButtonTools.NextHl).ToString(), "", Methods.GetAppImage(ZendeTor.Images.Img.ecc_highlight_down));
            MoveUpButton = Ultra.AddToolbarButton(TbmVisit, ((int)Ultra.ToolButtonTools.MoveUp).ToString(), "", Methods.GetAppImage(ZendeTor.Images.Img.ecc_sort_up));
            MoveDownButton = Ultra.AddToolbarButton(TbmVisit, ((int)Ultra.ToolButtonTools.MoveDown).ToString(), "", Methods.GetAppImage(ZendeTor.Images.Img.ecc_sort_down));
            // The "progress" container must exist before the cast and Control assignment lower
            // down, which look it up by this key.
            Ultra.AddContainerTool(TbmVisit, "progress");

            // Items placed in the Utilities drop-down menu rather than directly on the toolbar.
            Ultra.AddToolbarMenuButton(UtilMenu, ((int)Ultra.ToolButtonTools.ResetOrder).ToString(), "Reset Order to Selected Charge Order", Methods.GetAppImage(ZendeTor.Images.Img.ecc_arrow_refresh));
            Ultra.AddToolbarMenuButton(UtilMenu, ((int)Ultra.ToolButtonTools.ZeroAll).ToString(), "Zero All", Methods.GetAppImage(ZendeTor.Images.Img.Cross));
            Ultra.AddToolbarMenuButton(UtilMenu, ((int)Ultra.ToolButtonTools.AutopopAll).ToString(), "Auto-Populate all amounts based on Carrier EOB Settings", Methods.GetAppImage(ZendeTor.Images.Img.ecc_accept_check));
            ChkAdjButton = Ultra.AddToolbarMenuButton(UtilMenu, ((int)Ultra.ToolButtonTools.CheckAdj).ToString(), "Check Adjustments (interest and takebacks)", Methods.GetAppImage(ZendeTor.Images.Img.Money));
            Ultra.AddToolbarMenuButton(UtilMenu, ((int)Ultra.ToolButtonTools.SelectVisits).ToString(), "Select Visits for Adjustment Note", Methods.GetAppImage(ZendeTor.Images.Img.adjnote));
            Ultra.AddToolbarMenuButton(UtilMenu, ((int)Ultra.ToolButtonTools.CarrierBreakdown).ToString(), "Carrier Breakdown", Methods.GetAppImage(ZendeTor.Images.Img.ecc_chart_pie));
            ClearHlButton = Ultra.AddToolbarMenuButton(UtilMenu, ((int)Ultra.ToolButtonTools.ClearHl).ToString(), "Clear All Highlights", Methods.GetAppImage(ZendeTor.Images.Img.ecc_highlight_delete));
            ClearHlButton.SharedProps.Visible = false;
            PrevHlButton.SharedProps.Visible = false;
            NextHlButton.SharedProps.Visible = false;
            MoveUpButton.SharedProps.Visible = false;
            MoveDownButton.SharedProps.Visible = false;

            // set button looks
            CcButton.Visible = false;
            CcButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.Credit);

            // 143 by 21 pixels, sized to fit inside the toolbar container tool.
            TotalProgress = new LinearGuage() { Size = new Size(143, 21) };
            ProgressTool = (ControlContainerTool)TbmVisit.Tools["progress"];
            ProgressTool.Control = TotalProgress;

            // Overrides the hide done above: the card button shows only when the location has
            // merchant processing turned on.
            CcButton.Visible = MyLoc.MerchProcOn;
            // The auto-property starts as null, so at this point it is always set to an empty
            // string.
            if (LastWoNote == null) LastWoNote = "";
        }
        #endregion

        #region Init
        /// <summary>
        /// Stores the IDs first, because IsGroupCheck and NewCheck are computed from them. Example:
        /// carrierId 0 with checkId 0 and groupCheckId 0 gives a new group check, while carrierId 7
        /// with checkId 42 gives an existing single-carrier check.
        /// </summary>
        public void Initialize(int carrierGroupId, int carrierId, int groupCheckId, int checkId)
        {
            CarrierGroupID = carrierGroupId;
            CarrierID = carrierId;
            GroupCheckID = groupCheckId;
            CheckID = checkId;

            // set button looks
            EditCarrierButton.Appearance.Image = Methods.GetAppImage("edit");
            // The carrier breakdown button applies only to a single carrier, so it is hidden for
            // group checks.
            if (CarrierID > 0)
                CarrButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.ecc_chart_pie);
            else
                CarrButton.Visible = false;

            var wollist = MyLoc.GetPmtMethodList(PmtSource.eBilling, PmtType.WriteOff, NewCheck);
            // Takes the first write-off method offered; if the list is empty, WoMethodID keeps its
            // default of 0.
            if (wollist.Count > 0) WoMethodID = wollist[0].ID;

            // set other fields
            AmountEditor.Value = 0.00M;
            // Defaults the check date to today and sets today as the maximum, so a future check
            // date cannot be chosen.
            CheckDateEditor.DateFrom = DateTime.Now.Date;
            CheckDateEditor.MaxDate = DateTime.Now.Date;

            // INS labels
            SetCarrierLabels();

            // INS Payment Method
            InsPmtMethodEditor.DataSource = MyLoc.GetPmtMethodList(Constants.GetPmtSourceList(PmtSource.PatientPortal, PmtSource.PatientMOP), PmtType.Payment, NewCheck);
            InsPmtMethodEditor.DisplayMember = "Code";
            InsPmtMethodEditor.ValueMember = "ID";
            Methods.SetDefaultInsPmtMethod(InsPmtMethodEditor, BillTo.Insurance);

            // INS Adjustment Method
            InsAdjMethodEditor.DataSource = MyLoc.GetPmtMethodList(Constants.GetPmtSourceList(PmtSource.PatientPortal, PmtSource.PatientMOP), PmtType.Adjustment, NewCheck);
            InsAdjMethodEditor.DisplayMember = "Code";
            InsAdjMethodEditor.ValueMember = "ID";
            Methods.SetDefaultInsAdjMethod(InsAdjMethodEditor, BillTo.Insurance);

            // set dropdown visibility
            TbmVisit.Tools[((int)Ultra.ToolButtonTools.CarrierBreakdown).ToString()].SharedProps.Visible = (GroupCheckID > 0);

            // set forms title
            SetTitle();

            // load check if applicable
            if (NewCheck)
            {
                // hide new\refresh buttons
                TbmMain.Tools[((int)Ultra.ToolButtonTools.New).ToString()].SharedProps.Visible = false;
                TbmMain.Tools[((int)Ultra.ToolButtonTools.Refresh).ToString()].SharedProps.Visible = false;

                // Only the model that matches the check type is created; Complete and EntryDate
                // read from whichever model IsGroupCheck selects.
                if (IsGroupCheck)
                {
                    GroupCheck = new GroupCheckModel();
                    GroupCheck.Check = new CydeVo.Model.GroupCheck();
                }
                else
                {
                    Check = new CheckModel();
                    Check.Check = new CydeVo.Model.Check();
                }
                SetTotals();
            }
            else
            {
                // Existing check: IDs are already set, so LoadCheck fetches it.
                LoadCheck(false);
            }

            // Cleared only after defaults and loading are done, so code that checks Loading can
            // tell setup changes from user edits.
            Loading = false;
        }
        #endregion

        #region Events
        public event EventHandler<CheckCreateEventArgs> OnShowChecksCreated;
        /// <summary>
        /// If a worker is still running, closing is cancelled, the highlight worker is asked to
        /// stop, the screen is disabled and CloseRequest is set so the close can be retried later.
        /// CancelAsync only requests a stop and does not wait for it.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!WorkerStopped || Bgw_Hl.IsBusy)
            {
                Bgw_Hl.CancelAsync();
                DisableAll();
                e.Cancel = true;
                CloseRequest = true;
            }
            else
            {
                try
                {
                    // Errors while closing the child visit form are logged and do not stop the
                    // parent from closing.
                    if (VisitForm != null && !VisitForm.IsDisposed)
                    {
                        VisitForm.Close();
                        VisitForm.Dispose();
                    }
                }
                catch (Exception ex) { Methods.WriteEx(ex, "CheckRegisterView.FormClosing"); }
            }
        }
        #endregion

        #region Props
        public int CarrierGroupID { get; private set; }
        public int CarrierID { get; private set; }
        public int GroupCheckID { get; private set; }
        public int CheckID { get; private set; }

        // derived from props
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }

        /// <summary>
        /// A carrier ID of 0 marks a master check for the whole carrier group.
        /// </summary>
        private bool IsGroupCheck { get { return CarrierID == 0; } }
        /// <summary>
        /// Both IDs must be 0; a saved check of either kind has one of them set.
        /// </summary>
        private bool NewCheck { get { return CheckID == 0 && GroupCheckID == 0; } }

        // active\general check vars
        private int WoMethodID { get; set; }

        private string WoReason { get; set; }
        private bool WorkerStopped { get; set; }
        private bool Loading { get; set; }
        private bool CloseRequest { get; set; }
        private bool UpdatingCell { get; set; }
        private CheckModel Check { get; set; }
        private GroupCheckModel GroupCheck { get; set; }
        private DataSet VisitDs { get; set; }
        private List<CheckDetailAdjReason> AdjReasons { get; set; }
        private bool ViewOnly { get; set; }
        /// <summary>
        /// For a single check this reads the Complete flag; for a master check it reads
        /// GroupCheckApplied. The model for the current type must already exist.
        /// </summary>
        private bool Complete
        {
            get
            {
                if (!IsGroupCheck)
                    return Check.Check.Complete;
                return GroupCheck.Check.GroupCheckApplied;
            }
        }

        // active\general check vars
        private DateTime CheckDate { get { return CheckDateEditor.DateFrom.Value; } }

        private string CheckNo { get { return RefNoEditor.Text.Trim(); } }
        private string Notes { get { return NotesEditor.Text.Trim(); } }
        private decimal CheckAmount { get { return AmountEditor.Value; } }
        /// <summary>
        /// Returns 0 when nothing is selected in the combo; otherwise the value is cast to int,
        /// matching ValueMember "ID" set in Initialize.
        /// </summary>
        private int PmtMethodID { get { return InsPmtMethodEditor.Value == null ? 0 : (int)InsPmtMethodEditor.Value; } }
        private int AdjMethodID { get { return InsAdjMethodEditor.Value == null ? 0 : (int)InsAdjMethodEditor.Value; } }
        private bool DateRefUpdates { get; set; }
        private DateTime? OrigDate { get; set; }
        private string OrigRef { get; set; }
        /// <summary>
        /// Returns null when the model for the current check type has not been created yet.
        /// </summary>
        private DateTime? EntryDate
        {
            get
            {
                if (IsGroupCheck && GroupCheck != null)
                    return GroupCheck.Check.EntryDate;
                else if (!IsGroupCheck && Check != null)
                    return Check.Check.EntryDate;
                return null;
            }
        }

        // vars for applying checks
        private bool ApplyErr { get; set; }
        private string ApplyMsg { get; set; }
        private List<CheckCreated> ChecksCreated { get; set; }

        private bool HasHl { get; set; }
        private PatVisit VisitFuncVisit { get; set; }
        private UIElement VisitFuncElement { get; set; }
        private ChargeFuncIDs ChgFuncIDs { get; set; }
        private AppliedFuncIDs AppFuncIDs { get; set; }
        private UltraGridRow AdjNoteRow { get; set; }
        private bool AdjNoteForVisit { get; set; }
        private bool AdjNoteSelected { get; set; }
        private string LastWoNote { get; set; }
        private int LastWoReasonID { get; set; }
        private UserControl PopupCtrl { get; set; }
        private bool WoOn { get; set; }
        private string CurrentColumn { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// KeyPreview lets the parent form raise KeyUp before the focused child control gets the
        /// key, so this control's key handler sees keystrokes from anywhere on the form.
        /// </summary>
        public void AddParentFormHandlers(ControlForm frm)
        {
            frm.FormClosing += ParentForm_FormClosing;
            frm.KeyPreview = true;
            frm.KeyUp += CheckRegisterView_KeyUp;
        }
        #region Refresh
        /// <summary>
        /// Does nothing if the grid is not bound. Otherwise it scans every visit's charge rows,
        /// refreshes the first one whose charge ID matches and stops, so a charge is refreshed at
        /// most once.
        /// </summary>
        public void RefreshChg(int ChargeID)
        {
            try
            {
                if (VisitGrid.DataSource == null) return;
                foreach (UltraGridRow row in VisitGrid.Rows)
                    foreach (UltraGridRow chgRow in GetChildren(row))
                    {
                        if (chgRow.GChargeID() == ChargeID)
                        {
                            RefreshChg(chgRow);
                            return;
                        }
                    }
            }
            catch (Exception ex) { Methods.LogError("CheckRegisterView.RefreshChg", ex); }
        }
        /// <summary>
        /// First gathers, without duplicates, the charges that have an applied row for this
        /// payment, then refreshes each one by ID. Example: applied rows for charges 10, 10 and 12
        /// give [10, 12], so two refreshes. Each RefreshChg call scans the grid again on its own.
        /// </summary>
        public void RefreshPmt(int PmtID)
        {
            var refreshIDs = new List<int>();
            foreach (UltraGridRow visitRw in VisitGrid.Rows)
                foreach (UltraGridRow chgRw in GetChildren(visitRw))
                    foreach (UltraGridRow appliedRw in GetChildren(chgRw))
                    {
                        if (appliedRw.GPaymentID() == PmtID && !refreshIDs.Contains(chgRw.GChargeID()))
                            refreshIDs.Add(chgRw.GChargeID());
                    }

            foreach (int id in refreshIDs)
                RefreshChg(id);
        }
        #endregion
        #region Visits
        /// <summary>
        /// Looks only at the top-level visit rows and returns true when any of them has its
        /// "select" cell true.
        /// </summary>
        private bool HasSelected()
        {
            return VisitGrid.Rows.Where(x => x.GBool("select")).Any();
        }
        #endregion
        #region Utility
        /// <summary>
        /// Builds the label as "Code - Name", leaving out the name when it equals the code.
        /// Example: code "ABC" and company "ABC Health" give "ABC - ABC Health", while code "ABC"
        /// with company "ABC" gives "ABC". Phone is shown only for a single carrier, and if no
        /// record matches the ID, the labels stay unchanged.
        /// </summary>
        private void SetCarrierLabels()
        {
            if (CarrierID > 0)
            {
                var carrier = TheUser.Location.GetCarriers(false).Where(x => x.ID == CarrierID);
                if (carrier.Any())
                {
                    CarrierLabel.Text = string.Format("{0}{1}", carrier.First().Code, carrier.First().Code == carrier.First().Company ? "" : " - " + carrier.First().Company);
                    CarrPhoneLabel.Visible = true;
                    CarrPhoneLabel.Text = carrier.First().Phone.FormatPhone();
                }
            }
            else
            {
                var group = TheUser.Location.GetCarrierGroups().Where(x => x.ID == CarrierGroupID);
                if (group.Any())
                {
                    CarrierLabel.Text = string.Format("{0}{1}", group.First().Code, group.First().Code == group.First().Description ? "" : " - " + group.First().Description);
                    CarrPhoneLabel.Visible = false;
                }
            }
        }
        /// <summary>
        /// Writes to the hosting form, so ParentForm must already be set when Initialize runs.
        /// Example: a saved master check 5 shows "Master Check #5: " followed by the carrier label.
        /// </summary>
        private void SetTitle()
        {
            if (NewCheck)
                ParentForm.Text = string.Format("New Check for {0}", CarrierLabel.Text);
            else if (IsGroupCheck)
                ParentForm.Text = string.Format("Master Check #{0}: {1}", GroupCheckID, CarrierLabel.Text);
            else
                ParentForm.Text = string.Format("Check #{0}: {1}", CheckID, CarrierLabel.Text);
        }
        #endregion
        #endregion
    }
}
