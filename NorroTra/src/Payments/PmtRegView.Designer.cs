using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using NorroTra.Modules.Common;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.Pos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Payments
{
    public class PmtRegView
        : System.Windows.Forms.UserControl, ZendeTor.IPmtRegView
    {
        #region Variables
        private ReapplyView ReapplyView;
        private PmtDetailView PmtDetail;
        private OpenChargeGridView ChgGrid;
        private PopupMenu ChgPopupMenu;
        private PopupMenu AppPopupMenu;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor NoteViewer;
        #endregion Variables

        #region Constructors
        public PmtRegView()
        {
            this.InitializeComponent();
            this.Tbm.FormatToolbarManager();
            this.Tbm.SetToolImage("close");
            this.Loading = true;
        }
        #endregion Constructors

        #region Initialization
        /// <summary>
        /// Initializes the form.
        /// </summary>
        /// <param name="patientId">The patient ID.</param>
        /// <param name="pmtId">The payment ID.</param>
        public void Initialize(int patientId, int pmtId)
        {
            this.PatientID = patientId;

            this.ApplyButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.Save);
            this.ApplyButton.Visible = this.CancelButton.Visible = false;

            this.OnFileButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.FileInvoiceDollar);
            this.SwipeButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.CreditCard);

            this.MenuButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.Bars);
            this.InfoButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.UserPen);
            this.NoteButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.StickyNote);

            this.ChgGrid = new OpenChargeGridView();
            this.ChgGridPanel.Controls.Add(this.ChgGrid);
            this.ChgGrid.Dock = DockStyle.Fill;
            this.ChgGrid.OnShowPopupMenu += this.ChgGrid_OnShowPopupMenu;
            this.ChgGrid.OnClickCellButton += this.ChgGrid_ClickCellButton;
            this.ChgGrid.OnShowDetail += this.ChgGrid_OnShowDetail;
            this.ChgGrid.OnCellChanged += this.ChgGrid_CellChanged;
            this.ChgGrid.OnAfterCellUpdate += this.ChgGrid_AfterCellUpdate;
            this.ChgGrid.OnDoubleClickCell += this.ChgGrid_DoubleClickCell;

            this.ChgPmtDetPanel.Visible = false;

            this.LoadData(pmtId);
            this.ParentForm.FormClosing += this.ParentForm_FormClosing;
        }
        #endregion Initialization

        #region Events
        public event EventHandler? Finished;

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Finished?.Invoke(this, EventArgs.Empty);
        }
        #endregion Events

        #region Properties
        public int PatientID { get; private set; }

        private ZendeTor.IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }
        private ZendeTor.ILocationData MyLoc
        {
            get { return this.TheUser.Location; }
        }
        private ZendeTor.IPatientData Pat
        {
            get { return this.MyLoc.GetMyPatient(this.PatientID); }
        }

        private bool Loading { get; set; }
        private int PmtID { get; set; }
        private bool AdjustmentMode { get; set; }
        private string Notes { get; set; }
        private List<int>? ZeroBalCharges { get; set; }

        private string PatientDesc
        {
            get { return (MyLoc.PatientDesc.Length > 0) ? (string)MyLoc.PatientDesc : "Patient"; }
        }
        private int PmtMethodID
        {
            get
            {
                return (this.PatPmtMethodEditor.SelectedRow != null) ? this.PatPmtMethodEditor.SelectedRow.GId() : 0;
            }
        }
        private int PmtSourceID
        {
            get
            {
                return (this.PatPmtMethodEditor.SelectedRow != null) ? this.PatPmtMethodEditor.SelectedRow.GSourceID() : 0;
            }
        }
        private int PmtTypeID
        {
            get
            {
                return (this.PatPmtMethodEditor.SelectedRow != null) ? this.PatPmtMethodEditor.SelectedRow.GTypeID() : 0;
            }
        }
        private int PaymentProfileID
        {
            get
            {
                return (this.PatPmtMethodEditor.SelectedRow != null) ? this.PatPmtMethodEditor.SelectedRow.GPaymentProfileID() : 0;
            }
        }
        private bool IsSwipe
        {
            get
            {
                return this.PatPmtMethodEditor.SelectedRow != null && this.PatPmtMethodEditor.SelectedRow.GSwipe();
            }
        }
        private decimal Amount
        {
            get { return this.AmountEditor.Value; }
            set { this.AmountEditor.Value = value; }
        }
        private decimal Applied
        {
            get { return this.ChgGrid.Applied(); }
        }

        private bool MethodPanelEnabled
        {
            set { this.PatPmtMethodEditor.Enabled = this.SwipePanel.Enabled = value; }
        }
        private bool NotesPanelEnabled
        {
            set { this.RefNoEditor.Enabled = this.NotesEditor.Enabled = this.CopayButton.Enabled = value; }
        }
        #endregion Properties

        #region Loading
        /// <summary>
        /// Shows the credits tab.
        /// </summary>
        public void ShowCredits()
        {
            this.TabPatient.SelectedTab = this.TabPatient.Tabs["credit"];
        }

        /// <summary>
        /// Loads the patient credits tab.
        /// </summary>
        /// <returns>void</returns>
        public void LoadCredits()
        {
            try
            {
                this.Pat.LoadOC();
                var Total = this.Pat.GetOpenCredits().Sum(x => x.Credit);
                var Credits = this.Pat.GetOC().AddFuncCol("func", true);

                Credits.Columns.Add("PmtAmount", typeof(decimal));
                foreach (DataRow R in Credits.Rows)
                {
                    R["PmtAmount"] = CydeVo.Extensions.RAmount(R);
                    R["Amount"] = CydeVo.Extensions.RCredit(R);
                }

                if (Credits.Rows.Count == 0)
                {
                    this.TabPatient.Tabs["credit"].Visible = false;
                }
                else
                {
                    this.TabPatient.Tabs["credit"].Visible = true;
                    this.TabPatient.Tabs["credit"].Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.Credit);
                    this.TabPatient.Tabs["credit"].Enabled = true;
                }

                Ultra.SetGridDt(this.CreditGrid, Credits);
                this.TabPatient.Tabs["credit"].Text = string.Format("Credits {0:c}", Total);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.LoadPatient.Credits", string.Format("{0}: {1}", this.PatientID, ex.Message));
            }
        }

        private void SetStatus(string msg)
        {
            this.TheUser.MainPresenter.SetStatus(msg);
        }

        /// <summary>
        /// Loads the form data.
        /// </summary>
        /// <param name="pmtId">The payment ID.</param>
        /// <returns>void</returns>
        private void LoadData(int pmtId = 0)
        {
            this.Loading = true;
            this.PatientLabel.Text = this.PatientDesc;
            this.PatientBalanceLabel.Text = this.PatientDesc + " Balance";
            this.TabPatient.Tabs["pmt"].Text = this.PatientDesc + " Payment";

            // Initialize the fields
            try
            {
                Methods.SetCaseList(this.CaseEditor, this.Pat, true, true);
                this.CaseEditor.ValueMember = "PatientCaseID";
                this.CaseEditor.Value = 0;

                this.PmtID = pmtId;

                this.Amount = 0;
                this.CreditEditor.Value = 0;

                this.PatPmtDateEditor.MinDate = Constants.BoundDosFrom;
                this.PatPmtDateEditor.MaxDate = Constants.BoundDosTo;
                this.PatPmtDateEditor.DateTime = DateTime.Now.Date;

                this.CopayButton.Visible = this.PmtID == 0;

                if (this.MyLoc.MerchProcOn)
                {
                    var T = this.Tbm.AddButtonTool("capture", "Capture CC", Methods.GetAppImage(ZendeTor.Images.Img.CreditCardable));
                    if ((this.MyLoc.FortisOn == true) && (this.TheUser.FortisUserId.Length == 0))
                    {
                        T.SharedProps.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.LoadData.Fields", ex.Message);
            }

            this.LoadPaymentMethods();

            // Load patient information
            try
            {
                this.LoadPatient();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.LoadData.LoadPatient", ex.Message);
            }

            // Load the charge information
            try
            {
                this.LoadCharges();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.LoadData.GetCharges", ex.Message);
            }

            try
            {
                // Load viewer if necessary
                if (this.PmtID > 0)
                {
                    this.LoadCredit(this.PmtID);    // Show viewer
                    this.ReceiptEditor.Visible = false;
                }
                else
                {
                    this.Text = this.PatientDesc + " Payment for " + Methods.GetPatLabel(this.PatientID);
                    this.ReceiptEditor.Visible = true;
                    this.ReceiptEditor.Checked = this.TheUser.CheckUserFacilitySetting("ShowPatPmtReceipt");
                    this.SetPatPmtVisibility();
                }

                this.PhButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.ArrowUp);
                this.NhButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.ArrowDown);
                this.ClearHighlightsButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.Times);

                this.PhButton.Visible = false;
                this.NhButton.Visible = false;
                this.ClearHighlightsButton.Visible = false;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.LoadData.Visibility", ex.Message);
            }

            this.AmountEditor.Focus();
            this.Loading = false;
        }

        /// <summary>
        /// Loads the patient.
        /// </summary>
        /// <returns>void</returns>
        private void LoadPatient()
        {
            this.SetStatus("Loading Patient Information...");

            // Patient information
            try
            {
                this.NameLabel.Text = this.Pat.Name;
                this.AcctLabel.Text = this.Pat.AcctNo;

                this.Pat.LoadPatientStats(true);
                this.PatBalLabel.Text = this.Pat.CurrentPatBal.ToString("c");
                this.TotBalLabel.Text = this.Pat.CurrentBal.ToString("c");
                this.CreditLabel.Text = this.Pat.Credit.ToString("c");

                this.FutureApptLabel.Text = (this.Pat.GetPatientStats(false).NextApptDateTime.Length > 0) ? this.Pat.GetPatientStats(false).NextApptDateTime : "NONE";
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.LoadPatient.Info", string.Format("{0}: {1}", this.PatientID, ex.Message));
            }

            // Load credits
            this.SetStatus("Patient Credits...");
            this.LoadCredits();

            // Patient notes
            this.SetStatus("Checking notes...");

            try
            {
                using var NoteBp = new CydeVo.NoteBp(this.TheUser.ConnectionString);
                var NoteData = NoteBp.GetBillingPopupNotesCompiled(this.PatientID, true);

                this.Notes = NoteData.Value;

                if (this.Notes.Length > 0)
                {
                    this.NoteButton.Visible = true;

                    if ((int)NoteData.ID > 1)
                    {
                        this.NoteButton.Appearance.Image = Methods.GetAppImage("sticky-note-red");
                    }
                    else
                    {
                        this.NoteButton.Appearance.Image = Methods.GetAppImage("sticky-note-yellow");
                    }
                }
                else
                {
                    this.NoteButton.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.LoadPatient.Notes", string.Format("{0}: {1}", this.PatientID, ex.Message));
            }

            this.SetStatus("");
        }

        private DataTable GetPmtMethodDt()
        {
            return new DataTable
            {
                Columns = { { "ID", typeof(int) }, "Code", "Description", { "SourceID", typeof(int) }, { "TypeID", typeof(int) }, { "Swipe", typeof(bool) }, { "PaymentProfileID", typeof(int) } }
            };
        }

        /// <summary>
        /// Load the payment methods.
        /// </summary>
        /// <returns>void</returns>
        private void LoadPaymentMethods()
        {
            try
            {
                var PmtMethods = MyLoc.GetPmtMethodListForPos().Where(x => x.Code != "PPM-CC" && x.Code != "PPM-EFT").ToList();
                var Dt = GetPmtMethodDt();

                // Add profiles
                var HasPaymentProfile = false;
                int PmtMethodId;
                if (MyLoc.MerchProcOn)
                {
                    var PaymentProfiles = Pat.GetPaymentProfiles(false).Where(x => x.MerchantPaymentMethodID.Length > 0);
                    if (PaymentProfiles.Count() > 0)
                    {
                        HasPaymentProfile = true;
                        PmtMethodId = MyLoc.GetPatCcMethodId();

                        foreach (var Profile in PaymentProfiles.OrderByDescending(x => x.IsDefault))
                        {
                            Dt.Rows.Add(PmtMethodId, $"{Profile.PaymentMethod} ***{CydeVo.Extensions.Right(Profile.AccountNo, 4)}", Profile.MethodDesc, 3, 1, false, Profile.ID);
                        }
                    }
                }

                // Add payment methods
                foreach (var M in PmtMethods)
                {
                    Dt.Rows.Add(M.ID, M.Code, M.Description, M.SourceID, M.TypeID, M.Swipe, 0);
                }

                var PmtMethodCCID = MyLoc.GetPmtMethodID("CC");
                if (PmtMethodCCID > 0)
                {
                    Dt.Rows.Add(PmtMethodCCID, "Manual CC", "Manual Credit Card Payment", 3, 1, false, 0);
                }

                this.PatPmtMethodEditor.DataSource = Dt;
                this.PatPmtMethodEditor.DisplayMember = "Code";
                this.PatPmtMethodEditor.ValueMember = "Code";

                if (HasPaymentProfile)
                {
                    this.PatPmtMethodEditor.Value = this.PatPmtMethodEditor.Rows[0].GCode();
                }
                else
                {
                    // See if the last payment method is available
                    PmtMethodId = Pat.GetPatientStats(false).LastPmtMethodID;
                    if (this.CheckPmtMethod(PmtMethodId))
                    {
                        this.PatPmtMethodEditor.Value = MyLoc.GetPmtMethodCode(PmtMethodId);
                    }
                    else
                    {
                        var DefaultPmtMethodId = MyLoc.GetFacilitySetting("PmtMethodID");
                        if (CydeVo.Extensions.IsNumeric(DefaultPmtMethodId))
                        {
                            PmtMethodId = Convert.ToInt32(DefaultPmtMethodId);
                        }

                        if (CheckPmtMethod(PmtMethodId))
                        {
                            PatPmtMethodEditor.Value = MyLoc.GetPmtMethodCode(PmtMethodId);
                        }
                        else if (PatPmtMethodEditor.Rows.Count > 0)
                        {
                            PatPmtMethodEditor.Value = PatPmtMethodEditor.Rows[0].GCode();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.LoadPaymentMethods", ex.Message);
            }
        }

        // Checks if the payment method is available
        private bool CheckPmtMethod(int ID)
        {
            return PatPmtMethodEditor.Rows.Where(x => x.GId() == ID).Any() == true;
        }

        private void LoadCredit(int paymentId)
        {
            try
            {
                this.PmtID = paymentId;

                this.TabPatient.Tabs["pmt"].Text = "Apply Credit";
                this.PmtLabel.Text = "Amount to Apply";

                CydeVo.Model.PmtLess Payment;
                using (var PaymentBp = new CydeVo.PaymentBp(this.TheUser.ConnectionString))
                {
                    Payment = PaymentBp.GetPmtLess(paymentId);
                }

                if (Payment == null) return;

                this.PatPmtDateEditor.DateTime = (DateTime)Payment.PaymentDate;
                this.PatPmtDateEditor.ReadOnly = true;

                // Set up payment method
                DataTable Dt = GetPmtMethodDt();
                Dt.Rows.Add(Payment.PmtMethodID, Payment.PmtCode, "", Payment.SourceID, Payment.TypeID, false, 0);

                Ultra.SetGridDt(this.PatPmtMethodEditor, Dt);
                this.PatPmtMethodEditor.DisplayMember = "Code";
                this.PatPmtMethodEditor.ValueMember = "ID";

                this.PatPmtMethodEditor.Value = Payment.PmtMethodID;
                this.PatPmtMethodEditor.ReadOnly = true;
                this.RefNoEditor.Text = Payment.RefNo;
                this.RefNoEditor.ReadOnly = true;
                this.NotesEditor.Text = Payment.Notes;
                this.NotesEditor.ReadOnly = true;
                this.Amount = Payment.Credit;
                this.AmountEditor.ReadOnly = true;
                this.CrdLabel.Text = "Unapplied";

                this.Balance();

                this.TabPatient.Tabs["pmt"].Selected = true;
                this.TabPatient.Tabs["credit"].Enabled = false;

                this.ApplyButton.Visible = true;
                this.ApplyButton.Text = "Apply Credit";

                this.SwipePanel.Visible = false;
                this.CancelButton.Visible = true;

                this.Tbm.SetToolVisible("close", false);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.LoadCredit", ex.Message);
            }
        }

        private void CancelCredit()
        {
            this.CancelButton.Visible = false;
            this.Tbm.SetToolVisible("close", true);

            this.TabPatient.Tabs["pmt"].Text = this.PatientDesc + " Payment";
            this.PatPmtDateEditor.ReadOnly = false;
            this.PatPmtDateEditor.DateTime = DateTime.Now.Date;
            this.PatPmtMethodEditor.ReadOnly = false;
            this.LoadPaymentMethods();

            this.RefNoEditor.ReadOnly = false;
            this.RefNoEditor.Text = "";
            this.NotesEditor.ReadOnly = false;
            this.NotesEditor.Text = "";

            this.AmountEditor.ReadOnly = false;
            this.AmountEditor.Value = 0;

            this.PmtLabel.Text = "Amount to Tender";
            this.CrdLabel.Text = "Apply to New Credit";
            this.ApplyButton.Text = "Apply Payment";
            this.SwipePanel.Visible = true;

            this.MethodPanelEnabled = true;

            if (this.AdjustmentMode)
                this.AdjMode(false);

            this.LoadData(0);
        }

        /// <summary>
        /// Loads the open charges for the patient
        /// </summary>
        /// <returns>void</returns>
        private void LoadCharges()
        {
            this.SetStatus("Retrieving outstanding charges...");
            var CaseId = 0;
            if (this.CaseEditor.Value != null)
            {
                CaseId = Convert.ToInt32(this.CaseEditor.Value);
            }
            try
            {
                using (var ChargeBp = new CydeVo.ChargeBp(this.TheUser.ConnectionString))
                {
                    this.ChgGrid.LoadData(ChargeBp.GetOpenCharges(this.PatientID, CaseId));
                }
                this.ChgGrid.HideCol("NewBalance");
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.GetCharges.GetOutstandingCharges", ex.Message);
                this.ParentForm.Close();
            }

            this.SetStatus("");
            this.ShowDefaultCursor();
        }

        private void SetPatPmtVisibility()
        {
            this.MethodPanelEnabled = this.NotesPanelEnabled = this.Amount > 0;
            this.SetSwipeVisible();
        }
        private void SetSwipeVisible()
        {
            if (this.PatPmtMethodEditor.SelectedRow == null)
                return;

            if (this.PaymentProfileID > 0)
            {
                this.SwipeButton.Visible = false;
                this.OnFileEditor.Visible = false;

                this.OnFileButton.Visible = this.MyLoc.MerchProcOn && this.Amount > 0;
                this.ApplyButton.Visible = !this.OnFileButton.Visible && this.Amount > 0;
            }
            else
            {
                this.OnFileButton.Visible = false;
                this.OnFileEditor.Visible = this.MyLoc.MerchProcOn && this.IsSwipe && this.Amount > 0;
                this.SwipeButton.Visible = this.MyLoc.MerchProcOn && this.IsSwipe && this.Amount > 0;
                this.ApplyButton.Visible = !this.SwipeButton.Visible && this.Amount > 0;
            }
        }
        /// <summary>
        /// Sets the adjustment mode for the form.
        /// </summary>
        /// <param name="value">Whether we are in adjustment mode.</param>
        /// <returns>void</returns>
        private void AdjMode(bool value)
        {
            this.AdjustmentMode = value;
            this.ChgGrid.AdjMode(value);

            if (value)
            {
                if ((this.PmtDetail == null) || this.PmtDetail.IsDisposed)
                {
                    this.PmtDetail = new PmtDetailView();
                    this.ChgPmtDetPanel.Controls.Add(this.PmtDetail);

                    this.PmtDetail.AdjChanged += this.PmtDetail_AdjChanged;
                    this.PmtDetail.WOChanged += this.PmtDetail_WOChanged;
                    this.PmtDetail.NextCharge += this.PmtDetail_NextCharge;
                    this.PmtDetail.PrevCharge += this.PmtDetail_PrevCharge;
                    this.PmtDetail.Finished += this.PmtDetail_Finished;
                }

                CydeVo.PmtType DetailView;

                if (this.TheUser.GetFeaturePermission(Constants.EnterWriteOffs) == true)
                {
                    DetailView = CydeVo.PmtType.None;
                }
                else
                {
                    DetailView = CydeVo.PmtType.Adjustment;
                }

                this.PmtDetail.Initialize(DetailView, this.PatientID);
            }

            this.ChgPmtDetPanel.Visible = value;
            if (value == true)
            {
                this.ChgGrid.HideCol("CaseDesc");
            }
            else
            {
                this.ChgGrid.ShowCol("CaseDesc");
            }
        }
        private void SetNav(UltraGridRow currentRow)
        {
            try
            {
                this.PmtDetail.PrevEnabled = (this.ChgGrid.GetPrevChgRow(currentRow.Index) != null);
                this.PmtDetail.NextEnabled = (this.ChgGrid.GetNextChgRow(currentRow.Index) != null);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.SetNav", ex.Message);
            }
        }

        /// <summary>
        /// Balances the charge grid.
        /// </summary>
        /// <returns>void</returns>
        private void Balance()
        {
            try
            {
                this.CreditEditor.Value = this.Amount - this.Applied;
                this.ChgGrid.Balance();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.Balance", ex.Message);
            }
        }

        private void LoadAppFunc(int PmtID, int ChargeID)
        {
            try
            {
                if (this.AppPopupMenu == null)
                {
                    this.AppPopupMenu = new PopupMenu();
                    this.AppPopupMenu.Initialize("Applied Payment", this.Font);
                    this.AppPopupMenu.AddButton("edit", "Edit Payment", Methods.GetAppImage(ZendeTor.Images.Fa.PenToSquare));
                    this.AppPopupMenu.AddButton("reprintCC", "Reprint CC Receipt", Methods.GetAppImage(ZendeTor.Images.Fa.Print));
                    this.AppPopupMenu.AddButton("unapply", "Unapply Payment", Methods.GetAppImage(ZendeTor.Images.Img.Unapply));
                    this.AppPopupMenu.AddButton("reapply", "Re-apply Payment", Methods.GetAppImage(ZendeTor.Images.Img.Save));
                    this.AppPopupMenu.AddButton("check", "Go to Insurance Check", Methods.GetAppImage("carrier_check"));
                    this.AppPopupMenu.AddButton("ledger", "View in Patient Ledger", Methods.GetAppImage(ZendeTor.Images.Img.Ledger));

                    this.AppPopupMenu.ToolClick += this.AppPopupMenu_ToolClick;
                }

                this.AppPopupMenu.SetValue("PmtID", PmtID);
                this.AppPopupMenu.SetValue("ChargeID", ChargeID);

                var ChgRow = this.GetPmtRow(ChargeID, PmtID);
                this.AppPopupMenu.SetValue("CheckID", ChgRow.GCheckID());
                this.AppPopupMenu.SetValue("PatientID", ChgRow.ParentRow.GPatientID());
                this.AppPopupMenu.SetValue("PmtDate", ChgRow.GPaymentDate());
                this.AppPopupMenu.SetValue("PmtAmount", ChgRow.GAmount());

                this.AppPopupMenu.SetToolVisible("reprintCC", ChgRow.GBool("OpenEdge"));
                this.AppPopupMenu.SetToolVisible("unapply", ChgRow.GCheckID() == 0);
                this.AppPopupMenu.SetToolVisible("reapply", ChgRow.GCheckID() == 0);
                this.AppPopupMenu.SetToolVisible("check", ChgRow.GCheckID() > 0);

                this.AppPopupMenu.ShowMenu(this.ChgGrid);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.LoadAppFunc", ex.Message);
            }
        }

        private int ChgAdjMethod(UltraGridRow chg) => chg.GInt("AdjMethod");
        private int ChgWoMethod(UltraGridRow chg) => chg.GInt("WOMethod");
        private string ChgAdjNote(UltraGridRow chg) => chg.GString("AdjNote");
        private string ChgWoNote(UltraGridRow chg) => chg.GString("WONote");
        private UltraGridRow GetChgRow(int chargeId) => this.ChgGrid.GetChgRow(chargeId);
        private UltraGridRow GetPmtRow(int chargeId, int pmtId) => this.ChgGrid.GetPmtRow(chargeId, pmtId);

        private object? GetValue(List<CydeVo.ObjAndCode> values, string Name)
        {
            if (values == null) return null;

            var List = values.Where(x => x.Code.ToUpper() == Name.ToUpper());
            if (List.Count() > 0)
                return List.First().Object;

            return null;
        }
        private int GetID(List<CydeVo.ObjAndCode> values, string Name)
        {
            var Id = this.GetValue(values, Name);
            if (Id == null) return 0;

            return Convert.ToInt32(Id);
        }
        private DateTime? GetDate(List<CydeVo.ObjAndCode> values, string Name)
        {
            var Date = this.GetValue(values, Name);
            if (Date == null) return null;

            return Convert.ToDateTime(Date);
        }

        private void ChgNoEdit(UltraGridCell cell)
        {
            cell.Activation = Activation.NoEdit;
            cell.Appearance.ResetBackColor();
            cell.Appearance.ForeColorDisabled = System.Drawing.Color.Black;
        }

        private void ChgRowFunction(string key, List<CydeVo.ObjAndCode> values)
        {
            var ChargeID = this.GetID(values, "ChargeID");
            var PmtID = this.GetID(values, "PmtID");
            var CheckID = this.GetID(values, "CheckID");

            switch (Convert.ToInt32(key))
            {
                case 20:    // Highlight
                    var R = this.GetChgRow(ChargeID);
                    if (R != null)
                    {
                        R.SetGridRowValue("hl", true);
                        R.Update();
                    }
                    break;
                case 19:    // Remove highlight
                    var R1 = this.GetChgRow(ChargeID);
                    if (R1 != null)
                    {
                        R1.SetGridRowValue("hl", false);
                        R1.Update();
                    }
                    break;
                default:
                    if ((bool)this.TheUser.MainPresenter.ChargeFuncHandler(this.ChgPopupMenu, key, "", this.ParentForm))
                    {
                        this.LoadPatient();
                        this.RefreshChg(this.GetID(values, "ChargeID"));
                    }
                    break;
            }
        }
        private void AppRowFunction(string key, List<CydeVo.ObjAndCode> values)
        {
            var ChargeID = this.GetID(values, "ChargeID");
            var PmtID = this.GetID(values, "PmtID");
            var CheckID = this.GetID(values, "CheckID");

            switch (key)
            {
                case "reprintCC":
                    this.TheUser.MainPresenter.ShowCcReceipt(PmtID);
                    break;
                case "edit":
                    CydeVo.Model.Payment Payment;
                    using (var PaymentBp = new CydeVo.PaymentBp(this.TheUser.ConnectionString))
                    {
                        Payment = PaymentBp.GetPayment(PmtID);
                    }

                    Methods.EditPayment(Payment);
                    break;
                case "unapply":
                    if (Methods.AskUnapply($"unapply Payment #{PmtID} from Charge #{ChargeID}", "Payment Register") == true)
                    {
                        if (Methods.UnapplyPayment(PmtID, ChargeID))
                        {
                            this.LoadCredits();
                            Methods.RefreshPatientLedger(this.PatientID);
                            this.RefreshChg(ChargeID);
                        }
                    }
                    break;
                case "reapply":
                    var ChgRow = GetChgRow(ChargeID);
                    if (ChgRow == null) return;

                    var Available = 0M;
                    foreach (var Pmt in ChgRow.ChildBands[0].Rows)
                    {
                        if (Pmt.GPmtID() == PmtID)
                        {
                            Available += Pmt.GAmount();
                        }
                    }

                    CydeVo.Model.Payment Payment1;
                    using (var PaymentBp = new CydeVo.PaymentBp(this.TheUser.ConnectionString))
                    {
                        Payment1 = PaymentBp.GetPayment(PmtID);
                    }

                    if (Payment1 == null)
                        return;

                    Available = Payment1.Amount - Payment1.Applied;

                    if (this.ReapplyView != null)
                    {
                        if (this.ReapplyView.IsDisposed == false)
                        {
                            this.ReapplyView.Dispose();
                        }
                        this.ReapplyView = null;
                    }
                    this.ReapplyView = new ReapplyView();

                    // Show view
                    using (var TheForm = (ZendeTor.ControlForm)Methods.InitializeForm(this.ReapplyView, "Reapply Applied Payment", true, true))
                    {
                        var FormLocation = this.PointToScreen(this.ChgGrid.Location);
                        FormLocation.X += this.ChgGrid.Width / 2;
                        TheForm.Location = FormLocation;

                        this.ReapplyView.Initialize(this.PatientID, PmtID, Available);

                        this.ReapplyView.OnSave += this.ReapplyView_Save;
                        this.ReapplyView.OnCancel += this.ReapplyView_Cancel;
                        this.ReapplyView.OnReset += this.ReapplyView_Reset;

                        var List = this.ChgGrid.GetPmtAmounts(PmtID);
                        this.ReapplyView.SetAvailable(List.Sum(x => x.Value) + Payment1.Credit);

                        UltraGridRow ChgRow1;
                        foreach (var Amount in List)
                        {
                            ChgRow1 = this.ChgGrid.GetChgRow(Amount.ID);
                            this.ReapplyView.AddCharge(Amount.ID, ChgRow1.GCptCode(), ChgRow1.GTotal(), ChgRow1.GBalance(), Amount.Value);
                        }

                        TheForm.ShowDialog();
                    }
                    break;
                case "check":
                    this.TheUser.MainPresenter.LoadChkRegForm(0, 0, 0, CheckID);
                    break;
                case "ledger":
                    this.TheUser.MainPresenter.PfLedger(this.PatientID, null, 0, this.GetDate(values, "PmtDate"), PmtID, null, 0, 0);
                    break;
            }
        }

        private void RefreshChg(int ChargeID)
        {
            CydeVo.Model.ChargeViewFull Chg;
            List<CydeVo.Model.ChargePaymentLess> Pmts;

            using (var ChargeBp = new CydeVo.ChargeBp(this.TheUser.ConnectionString))
            {
                Chg = ChargeBp.GetCharge(ChargeID);
                if (Chg == null) return;

                Pmts = ChargeBp.GetChargePayments(ChargeID);
            }

            this.ChgGrid.RefreshChg(Chg, Pmts);
        }

        private void SetDetail()
        {
            if (this.PmtDetail.FieldsVisible_Adj == true)
            {
                this.ChgGrid.SetAdjDetail(this.PmtDetail.ChargeID, this.PmtDetail.Adjust, this.PmtDetail.AdjMethodID, this.PmtDetail.AdjNote);
            }
            else
            {
                this.ChgGrid.SetAdjDetail(this.PmtDetail.ChargeID, 0, 0, "");
            }

            if (this.PmtDetail.FieldsVisible_WO == true)
            {
                this.ChgGrid.SetWODetail(this.PmtDetail.ChargeID, this.PmtDetail.WriteOff, this.PmtDetail.WoMethodID, this.PmtDetail.WONote);
            }
            else
            {
                this.ChgGrid.SetWODetail(this.PmtDetail.ChargeID, 0, 0, "");
            }
        }
        private void ShowDetail(UltraGridRow ChgRow)
        {
            try
            {
                this.AdjMode(true);
                this.ChgNoEdit(ChgRow.Cells["Adjust"]);
                this.ChgNoEdit(ChgRow.Cells["W-Off"]);
                this.SetNav(ChgRow);

                ChgRow.Activate();
                this.PmtDetail.InvoiceID = ChgRow.GInvoiceID();
                this.PmtDetail.ChargeID = ChgRow.GChargeID();
                this.PmtDetail.DOS = CydeVo.Extensions.NiceDate(ChgRow.GChargeDate());
                this.PmtDetail.CodeLbl = "Item";
                this.PmtDetail.Code = ChgRow.GString("Item");

                this.PmtDetail.PrevPmt = ChgRow.GDec("Paid");
                this.PmtDetail.PrevAdj = ChgRow.GDec("Adj");
                this.PmtDetail.PrevWO = ChgRow.GDec("WriteOff");
                this.PmtDetail.CurrentBal = ChgRow.GDec("Balance");

                this.PmtDetail.Adjust = ChgRow.GDec("Adjust");
                this.PmtDetail.AdjNote = ChgRow.GString("AdjNote");

                this.PmtDetail.WriteOff = ChgRow.GDec("W-Off");
                this.PmtDetail.WONote = ChgRow.GString("WONote");
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.ShowDetail", ex.Message);
            }
        }

        // Gets the default adjustment payment method
        private int GetDefaultAdjMethod()
        {
            foreach (var Method in this.MyLoc.GetPmtMethodList(CydeVo.PmtSource.Patient, CydeVo.PmtType.Adjustment))
            {
                if (Method.Code == "ADJ" || Method.Code == "PATADJ")
                {
                    return Method.ID;
                }
            }

            if (this.MyLoc.GetPmtMethodList(CydeVo.PmtSource.Patient, CydeVo.PmtType.Adjustment).Count > 0)
            {
                return this.MyLoc.GetPmtMethodList(CydeVo.PmtSource.Patient, CydeVo.PmtType.Adjustment)[0].ID;
            }

            return 0;
        }

        // Gets the default write off payment method
        private int GetDefaultWoMethod()
        {
            foreach (var Method in this.MyLoc.GetPmtMethodList(CydeVo.PmtSource.Patient, CydeVo.PmtType.WriteOff))
            {
                if (Method.Code == "WO" || Method.Code == "PATWO")
                {
                    return Method.ID;
                }
            }

            if (this.MyLoc.GetPmtMethodList(CydeVo.PmtSource.Patient, CydeVo.PmtType.WriteOff).Count > 0)
            {
                return this.MyLoc.GetPmtMethodList(CydeVo.PmtSource.Patient, CydeVo.PmtType.WriteOff)[0].ID;
            }

            return 0;
        }

        // Checks to see if we have defaults for the adjustment or write offs
        private string CheckMethods()
        {
            string Missing = "";
            foreach (UltraGridRow Chg in this.ChgGrid.Rows)
            {
                if (Chg.GSelected() && Chg.GDec("Adjust") > 0 && this.GetDefaultAdjMethod() == 0)
                {
                    Missing = "Patient Adjustment";
                    break;
                }
            }

            foreach (UltraGridRow Chg in this.ChgGrid.Rows)
            {
                if (Chg.GSelected() && Chg.GDec("W-Off") > 0 && this.GetDefaultWoMethod() == 0)
                {
                    Missing += (Missing.Length > 0 ? "\r\n" : "") + "Patient Write-Off";
                    break;
                }
            }

            if (Missing.Length > 0)
            {
                Missing = "The following payment method types need to be entered into the system:\r\n" + Missing;
            }

            return Missing;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Automatically applies the payment to the charge row.
        /// </summary>
        /// <param name="dRow">The charge row.</param>
        /// <returns>void</returns>
        private void AutoApply(UltraGridRow dRow)
        {
            dRow.SetGridRowValue("AdjMethod", this.GetDefaultAdjMethod());
            dRow.SetGridRowValue("WOMethod", this.GetDefaultWoMethod());

            var Balance = Convert.ToDecimal(this.CreditEditor.Value);

            if (Balance > 0)
            {
                switch ((CydeVo.PmtType)this.PmtTypeID)
                {
                    case CydeVo.PmtType.Patient:
                        if (Balance >= (Methods.ChgRowCurrentBal(dRow) - (dRow.GApply() + dRow.GAdjust()) + dRow.GWO()))
                        {
                            dRow.SetGridRowValue("Apply", Methods.ChgRowCurrentBal(dRow) - (dRow.GApply() + dRow.GAdjust()) + dRow.GWO());
                        }
                        else
                        {
                            dRow.SetGridRowValue("Apply", Balance);
                        }

                        dRow.SetGridRowValue("PmtMethod", this.PmtMethodID);
                        break;
                    case CydeVo.PmtType.Adjustment:
                        if (Balance >= (Methods.ChgRowCurrentBal(dRow) - (dRow.GApply() + dRow.GAdjust()) + dRow.GWO()))
                        {
                            dRow.SetGridRowValue("Adjust", Methods.ChgRowCurrentBal(dRow) - (dRow.GApply() + dRow.GAdjust()) + dRow.GWO());
                        }
                        else
                        {
                            dRow.SetGridRowValue("Adjust", Balance);
                        }

                        dRow.SetGridRowValue("AdjMethod", this.PmtMethodID);
                        break;
                    case CydeVo.PmtType.WriteOff:
                        if (Balance >= (Methods.ChgRowCurrentBal(dRow) - (dRow.GApply() + dRow.GAdjust()) + dRow.GWO()))
                        {
                            dRow.SetGridRowValue("W-Off", Methods.ChgRowCurrentBal(dRow) - (dRow.GApply() + dRow.GAdjust()) + dRow.GWO());
                        }
                        else
                        {
                            dRow.SetGridRowValue("W-Off", Balance);
                        }

                        dRow.SetGridRowValue("WOMethod", this.PmtMethodID);
                        break;
                }
            }

            dRow.SetCellActivation(Activation.AllowEdit, new string[] { "func" });
            dRow.SetCellButtonImage("func", Methods.GetAppImage(ZendeTor.Images.Img.Save));

            this.ChgGrid.SetColWidth("Adjust", 100);
            this.ChgGrid.SetColWidth("W-Off", 100);
            dRow.Update();
            this.Balance();
        }

        /// <summary>
        /// Resets the information for the charge row.
        /// </summary>
        /// <param name="ChgRow">The charge row.</param>
        /// <returns>void</returns>
        private void Unapply(UltraGridRow ChgRow)
        {
            ChgRow.SetGridRowValue("Selected", false);
            ChgRow.SetGridRowValue("func", "");
            ChgRow.SetGridRowValue("Apply", 0);
            ChgRow.SetGridRowValue("PmtMethod", 0);
            ChgRow.SetGridRowValue("PmtNote", "");
            ChgRow.SetGridRowValue("Adjust", 0);
            ChgRow.SetGridRowValue("AdjMethod", this.GetDefaultAdjMethod());
            ChgRow.SetGridRowValue("AdjNote", "");
            ChgRow.SetGridRowValue("W-Off", 0);
            ChgRow.SetGridRowValue("WOMethod", this.GetDefaultWoMethod());
            ChgRow.SetGridRowValue("WONote", "");

            if (this.ChgGrid.Selected() > 0)
                return;

            this.ChgGrid.AutoResizeCol("Adjust");
            this.ChgGrid.AutoResizeCol("W-Off");
        }

        private void HandleMainToolClick(string key)
        {
            switch (key)
            {
                case "close":
                    this.ParentForm.Close();
                    break;
                case "new":
                    this.LoadData();
                    break;
                case "capture":
                    this.CaptureCc();
                    break;
            }

            this.SetStatus("");
        }

        private int FindHighlight()
        {
            if ((this.ChgGrid.ActiveRow == null) && (this.ChgGrid.Rows.Count > 0))
            {
                this.ChgGrid.Rows[0].Activate();
            }

            if (this.ChgGrid.ActiveRow.Band.Index == 0)
            {
                return this.ChgGrid.ActiveRow.Index;
            }
            else
            {
                return this.ChgGrid.ActiveRow.ParentRow.Index;
            }
        }

        /// <summary>
        /// Applies the payment/credit the the database.
        /// </summary>
        /// <returns>void</returns>
        private void Save()
        {
            // Check values
            if (this.CreditEditor.Value < 0)
            {
                Methods.DisplayMsg("Apply to New Credit cannot be less than zero", "Patient Payment", true);
                return;
            }
            if (this.PmtMethodID == 0)
            {
                Methods.DisplayMsg("Please select a Method", "Patient Payment", true);
                return;
            }
            var Missing = this.CheckMethods();
            if (Missing.Length > 0)
            {
                Methods.DisplayMsg(Missing, "Patient Payment", true);
                return;
            }

            try
            {
                var PmtID = PaymentHelpers.InsertPayment(this.PatientID, this.PatPmtDateEditor.DateTime, this.PmtMethodID, this.Amount, this.RefNoEditor.Text, this.NotesEditor.Text);
                if (this.Applied > 0)
                {
                    this.Save(PmtID);
                }
                else
                {
                    // Update patient credits
                    this.Pat.LoadOC();
                    if (this.ReceiptEditor.Checked == true)
                    {
                        this.TheUser.MainPresenter.CreatePatientReceipt(this.PatientID, this.PatPmtDateEditor.DateTime, 0);
                    }

                    this.LoadData();
                    this.TheUser.MainPresenter.QueuePatientStats(this.PatientID);
                    Methods.RefreshPatientLedger(this.PatientID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.Save", ex.Message);
            }
        }

        /// <summary>
        /// Saves the payment to the database.
        /// </summary>
        /// <param name="pmtID">The payment ID.</param>
        /// <returns>void</returns>
        private void Save(int pmtID)
        {
            if (this.ApplyPayment(pmtID))
            {
                // post the adjustment and write off payments
                this.SaveAdjustments();
                this.SaveWriteOffs();

                this.TheUser.MainPresenter.QueuePatientStats(this.PatientID);
            }

            this.Pat.LoadOC();

            var PrintReceipt = false;

            if ((this.PmtSourceID == (int)CydeVo.PmtSource.Patient) && (this.PmtTypeID == (int)CydeVo.PmtType.Patient))
            {
                PrintReceipt = this.ReceiptEditor.Checked;
            }
            else
            {
                if (Methods.GetYesNo("Do you want to print a receipt?", "Patient Payment") == true) PrintReceipt = true;
            }

            if (PrintReceipt == true)
            {
                this.TheUser.MainPresenter.CreatePatientReceipt(this.PatientID, this.PatPmtDateEditor.DateTime, 0);
            }

            this.CheckZeroBalCharges();
            this.LoadData();
            this.TheUser.MainPresenter.QueuePatientStats(this.PatientID);
            Methods.RefreshPatientLedger(this.PatientID);
        }

        private void CheckZeroBalCharges()
        {
            if (this.ZeroBalCharges != null && this.ZeroBalCharges.Count > 0 && Methods.GetYesNo("Would you like to take the $0.00 balance charges off of hold?", "Payment Applied", false) == true)
            {
                try
                {
                    using (var ChargeBp = new CydeVo.ChargeBp(this.TheUser.ConnectionString))
                    {
                        ChargeBp.UpdateChargeListHold(this.ZeroBalCharges, false, this.TheUser.UserLogin);
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("PmtRegView.CheckZeroBalCharges", ex.Message);
                }
            }
        }

        /// <summary>
        /// Applies a payment to the charge grid.
        /// </summary>
        /// <param name="pmtID">The payment ID.</param>
        /// <returns>bool.</returns>
        private bool ApplyPayment(int pmtID)
        {
            this.SetStatus("Applying Payment...");

            if (this.ZeroBalCharges == null)
            {
                this.ZeroBalCharges = new List<int>();
            }
            else
            {
                this.ZeroBalCharges.Clear();
            }

            var PmtList = new List<CydeVo.Model.AppliedPmtRaw>();

            // Apply Payment
            foreach (UltraGridRow Chg in this.ChgGrid.Rows)
            {
                if (Chg.GSelected() && (Chg.GDec("Apply") > 0))
                {
                    PmtList.Add(new CydeVo.Model.AppliedPmtRaw
                    {
                        PmtID = pmtID,
                        ChargeID = Chg.GChargeID(),
                        Amount = Chg.GDec("Apply"),
                        Deductible = 0M,
                        Notes = Chg.GString("PmtNote")
                    });

                    if (Chg.GHold() && Chg.GDec("NewBalance") == 0)
                    {
                        this.ZeroBalCharges.Add(Chg.GChargeID());
                    }
                }
            }

            try
            {
                using (var Bp = new CydeVo.PaymentBp(this.TheUser.ConnectionString))
                {
                    Bp.InsertPmtChargeList(this.TheUser.UserLogin, PmtList);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.ApplyPayment", ex.Message);
                this.SetStatus("");
                return false;
            }

            this.SetStatus("");
            return true;
        }
        private bool ApplyCredit(int pmtID)
        {
            var Missing = this.CheckMethods();
            if (Missing.Length > 0)
            {
                Methods.DisplayMsg(Missing, "Apply Credit", true);
                return false;
            }

            // Check applied
            var Applied = 0M;
            var HaveApplies = false;
            foreach (UltraGridRow dRow in this.ChgGrid.Rows)
            {
                if (dRow.GSelected())
                {
                    HaveApplies = true;
                    Applied += dRow.GDec("Apply");
                }
            }

            if (!HaveApplies)
            {
                Methods.DisplayMsg("Please select a charge to apply the credit to.", "Apply Credit");
                return false;
            }

            // Check availability
            this.Pat.LoadOC();

            var Exists = false;
            foreach (var Credit in this.Pat.GetOpenCredits())
            {
                if (Credit.PmtID == pmtID)
                {
                    Exists = true;
                    if (Credit.Credit < Applied)
                    {
                        Methods.DisplayMsg(string.Format("The remainder of this credit is now {0:c}.  Please verify applied amounts.", Credit.Credit), "Apply Credit", true);
                        this.Amount = Credit.Credit;
                        this.Balance();
                        return false;
                    }
                }
            }
            if (!Exists)
            {
                Methods.DisplayMsg("The selected credit is no longer available.", "Apply Credit", true);
                this.LoadCredits();
                this.CancelCredit();
                return false;
            }

            // Insert charges
            this.SetStatus("Applying Credit...");
            var List = new List<CydeVo.Model.AppliedPmtRaw>();


            if (this.ZeroBalCharges == null)
            {
                this.ZeroBalCharges = new List<int>();
            }
            else
            {
                this.ZeroBalCharges.Clear();
            }

            try
            {
                foreach (UltraGridRow ChgRow in this.ChgGrid.Rows)
                {
                    if (ChgRow.GSelected() && (ChgRow.GDec("Apply") > 0))
                    {
                        List.Add(new CydeVo.Model.AppliedPmtRaw
                        {
                            PmtID = pmtID,
                            ChargeID = ChgRow.GChargeID(),
                            Amount = ChgRow.GDec("Apply"),
                            Deductible = 0M,
                            Notes = ChgRow.GString("PmtNote"),
                        });

                        if (ChgRow.GHold() && ChgRow.GDec("NewBalance") == 0)
                        {
                            this.ZeroBalCharges.Add(ChgRow.GChargeID());
                        }
                    }
                }

                using (var PaymentBp = new CydeVo.PaymentBp(this.TheUser.ConnectionString))
                {
                    if (List.Count > 0)
                    {
                        PaymentBp.InsertPmtChargeList(this.TheUser.UserLogin, List);
                    }
                }

                this.SaveAdjustments();
                this.SaveWriteOffs();

                this.CheckZeroBalCharges();

                this.Pat.LoadOC();
                this.LoadCredits();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.ApplyCredit", ex.Message);
                this.SetStatus("");
                return false;
            }

            this.CancelCredit();
            Methods.RefreshPatientLedger(this.PatientID);
            this.SetStatus("");
            return true;
        }

        /// <summary>
        /// Saves the adjustments to the database.
        /// </summary>
        /// <returns>void</returns>
        private void SaveAdjustments()
        {
            var AdjList = new List<CydeVo.IdAndAmount>();
            if (this.ZeroBalCharges == null)
            {
                this.ZeroBalCharges = new List<int>();
            }

            // Create Payments
            foreach (UltraGridRow Chg in this.ChgGrid.Rows)
            {
                if (Chg.GDec("Adjust") > 0)
                {
                    if (this.ChgAdjMethod(Chg) == 0)
                    {
                        Chg.SetGridRowValue("AdjMethod", this.GetDefaultAdjMethod());
                    }

                    var K = AdjList.Where(x => x.ID == this.ChgAdjMethod(Chg));
                    if (K.Any())
                    {
                        K.First().Amount += Chg.GDec("Adjust");
                    }
                    else
                    {
                        AdjList.Add(new CydeVo.IdAndAmount(this.ChgAdjMethod(Chg), Chg.GDec("Adjust"), this.ChgAdjNote(Chg)));
                    }

                    if (Chg.GHold() && Chg.GDec("NewBalance") == 0 && !this.ZeroBalCharges.Contains(Chg.GChargeID()))
                    {
                        this.ZeroBalCharges.Add(Chg.GChargeID());
                    }
                }
            }

            if (AdjList.Count == 0) return;

            // Create the payments and then create the charges payments
            try
            {
                using (var PaymentBp = new CydeVo.PaymentBp(this.TheUser.ConnectionString))
                {
                    int pmtId;
                    foreach (var Pmt in AdjList)
                    {
                        pmtId = PaymentBp.InsertPayment(this.TheUser.UserLogin, this.PatientID, this.PatPmtDateEditor.DateTime.Date, Pmt.ID, Pmt.Amount, this.RefNoEditor.Text, Pmt.Note);
                        foreach (UltraGridRow ChgRow in this.ChgGrid.Rows)
                        {
                            if ((ChgRow.GAdjust() > 0) && (this.ChgAdjMethod(ChgRow) == Pmt.ID))
                            {
                                PaymentBp.InsertPmtCharge(this.TheUser.UserLogin, pmtId, ChgRow.GChargeID(), ChgRow.GAdjust(), 0, "");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.SaveAdjustments", ex.Message);
            }
        }

        /// <summary>
        /// Saves the write offs to the database.
        /// </summary>
        /// <returns>void</returns>
        private void SaveWriteOffs()
        {
            var WOList = new List<CydeVo.IdAndAmount>();

            if (this.ZeroBalCharges == null)
            {
                this.ZeroBalCharges = new List<int>();
            }

            // Create Payments
            foreach (UltraGridRow Chg in this.ChgGrid.Rows)
            {
                if (Chg.GWO() > 0)
                {
                    if (this.ChgWoMethod(Chg) == 0)
                    {
                        Chg.SetGridRowValue("WOMethod", this.GetDefaultWoMethod());
                    }

                    var K = WOList.Where(x => x.ID == this.ChgWoMethod(Chg));
                    if (K.Any())
                    {
                        K.First().Amount += Chg.GWO();
                    }
                    else
                    {
                        WOList.Add(new CydeVo.IdAndAmount(this.ChgWoMethod(Chg), Chg.GWO(), this.ChgWoNote(Chg)));
                    }

                    if (Chg.GHold() && Chg.GDec("NewBalance") == 0 && !this.ZeroBalCharges.Contains(Chg.GChargeID()))
                    {
                        this.ZeroBalCharges.Add(Chg.GChargeID());
                    }
                }
            }

            if (WOList.Count == 0) return;

            try
            {
                using (var PaymentBp = new CydeVo.PaymentBp(this.TheUser.ConnectionString))
                {
                    int pmtId;
                    foreach (var Pmt in WOList)
                    {
                        pmtId = PaymentBp.InsertPayment(this.TheUser.UserLogin, this.PatientID, this.PatPmtDateEditor.DateTime.Date, Pmt.ID, Pmt.Amount, this.RefNoEditor.Text, Pmt.Note);
                        foreach (UltraGridRow ChgRow in this.ChgGrid.Rows)
                        {
                            if ((ChgRow.GWO() > 0) && (this.ChgWoMethod(ChgRow) == Pmt.ID))
                            {
                                PaymentBp.InsertPmtCharge(this.TheUser.UserLogin, pmtId, ChgRow.GChargeID(), ChgRow.GWO(), 0, "");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.SaveWriteOffs", ex.Message);
            }
        }

        private void CaptureCc()
        {
            try
            {
                if (Methods.AddPaymentMethod(this.PatientID) > 0)
                {
                    this.LoadPaymentMethods();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.CaptureCc", ex.Message);
            }
        }

        private void ShowNoteViewer()
        {
            if (this.NoteViewer == null || this.NoteViewer.IsDisposed)
            {
                this.NoteViewer = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor
                {
                    Size = new System.Drawing.Size(400, 200),
                    StyleSetName = "Note",
                    ReadOnly = true
                };
                Methods.SetPopupNote(NoteViewer, this.Notes);

            }
            this.PeekPopup.Content = NoteViewer;
            this.PeekPopup.Show(Infragistics.Win.Peek.PeekLocation.BelowControl);
        }

        private void UpdateTranPmtID(ProcessTransaction resp, int PmtID)
        {
            try
            {
                using var PaymentBp = new CydeVo.PaymentBp(this.TheUser.ConnectionString);
                PaymentBp.UpdatePosTransactionRefID(resp.PosID, PmtID);
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateTranPmtID", ex);
            }
        }
        public int InsertPaymentProfile(ProcessTransaction p)
        {
            using var PosBp = new CydeVo.PosBp(this.TheUser.ConnectionString);
            var T = PosBp.GetPosTransaction(p.PosID);
            if (T == null) return 0;
            if (T.Alias.Length == 0) return 0;

            using var Bp = new CydeVo.PaymentProfileBp(this.TheUser.ConnectionString);
            return Bp.InsertPaymentProfile(this.PatientID, T);
        }
        #endregion

        private void AmountEditor_ValueChanged(object sender, EventArgs e)
        {
            if (this.Loading)
                return;

            this.SetPatPmtVisibility();
            this.Balance();
        }

        private void AmountEditor_Enter(object sender, EventArgs e)
        {
            this.AmountEditor.SelectAll();
        }

        private void OeSwipe(bool OnFile = false)
        {
            try
            {
                using var P = new ProcessTransaction(this.PatientID, this.Amount);
                var Res = P.Initialize();
                if (Res.Value == false)
                {
                    Methods.DisplayMsg(Res.Reason);
                    return;
                }

                P.Processor = Merch.OpenEdge;
                P.Start(TranType.Sale, OnFile ? this.PaymentProfileID : 0, this.OnFileEditor.Checked);

                if (P.Success)
                {
                    var PmtId = PaymentHelpers.InsertPayment(this.PatientID, this.PatPmtDateEditor.DateTime, this.PmtMethodID, this.Amount, P.GetTransactionID(), this.NotesEditor.Text, 0, P.PosID);
                    if (PmtId > 0)
                    {
                        this.UpdateTranPmtID(P, PmtId);
                        this.Save(PmtId);

                        if (P.SaveCardAlias)
                        {
                            try
                            {
                                this.InsertPaymentProfile(P);
                                if (this.TheUser.Location.CheckPatient(this.PatientID))
                                {
                                    this.TheUser.Location.GetMyPatient(this.PatientID).LoadPaymentProfiles();
                                }
                            }
                            catch (Exception ex)
                            {
                                Methods.DisplayEx("PaymentRegister.SaveCardOnFile", ex.Message);
                            }
                        }

                        this.TheUser.MainPresenter.ShowCcReceipt(PmtId);
                    }
                    else
                    {
                        P.Success = false;
                        P.Void(P.TransactionID);
                        if (!P.Success)
                        {
                            if (P.ResponseDescription.Length > 0)
                            {
                                Methods.DisplayMsg(P.ResponseDescription, "Credit Card Transaction Issue", true);
                            }
                            else
                            {
                                Methods.DisplayMsg("The transaction failed to be voided", "Credit Card Transaction Issue", true);
                            }
                        }
                    }
                }
                else
                {
                    if (P.ResponseDescription.Length > 0)
                    {
                        Methods.DisplayMsg(P.ResponseDescription, "Credit Card Transaction", true);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.OeSwipe", ex.Message);
            }
        }
        private void FortisSwipe(bool OnFile = false)
        {
            ProcessTransaction? P = null;
            try
            {
                P = new ProcessTransaction(this.PatientID, this.Amount);
                var Result = P.Initialize();
                if (Result.Value == false)
                {
                    Methods.DisplayMsg(Result.Reason);
                    P.Dispose();
                    Methods.EnableControls(this);
                    this.ShowDefaultCursor();
                    return;
                }

                P.Processor = Merch.Fortis;
                P.OnTranComplete += this.ProcessTransaction_OnTranComplete;
                P.Start(TranType.Sale, OnFile ? this.PaymentProfileID : 0, this.OnFileEditor.Checked);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.FortisSwipe", ex.Message);
                if (P != null)
                {
                    P.OnTranComplete -= this.ProcessTransaction_OnTranComplete;
                    P.Dispose();
                }
                Methods.EnableControls(this);
                this.ShowDefaultCursor();
            }
        }
        private void ProcessTransaction_OnTranComplete(object sender, ZendeTor.LongEventArgs e)
        {
            var P = (ProcessTransaction)sender;
            if (this.InvokeRequired)
            {
                this.Invoke(new ProcessTransactionCompleteDelegate(this.ProcessTransactionComplete), [P]);
            }
            else
            {
                this.ProcessTransactionComplete(P);
            }
        }
        private delegate void ProcessTransactionCompleteDelegate(ProcessTransaction p);
        private void ProcessTransactionComplete(ProcessTransaction p)
        {
            if (!p.Success)
            {
                if (p.ResponseDescription.Length > 0)
                {
                    Methods.DisplayMsg(p.ResponseDescription, "Payment Problem", true);
                }

                p.OnTranComplete -= this.ProcessTransaction_OnTranComplete;
                p.Dispose();
                Methods.EnableControls(this);
                this.ShowDefaultCursor();
                return;
            }

            var PmtId = PaymentHelpers.InsertPayment(this.PatientID, this.PatPmtDateEditor.DateTime, this.PmtMethodID, this.Amount, p.GetTransactionID(), this.NotesEditor.Text, 0, p.PosID);
            if (PmtId > 0)
            {
                this.UpdateTranPmtID(p, PmtId);
                this.Save(PmtId);

                if (p.SaveCardAlias)
                {
                    try
                    {
                        this.InsertPaymentProfile(p);
                        if (this.TheUser.Location.CheckPatient(this.PatientID))
                        {
                            this.TheUser.Location.GetMyPatient(this.PatientID).LoadPaymentProfiles();
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("PaymentRegister.SaveCardOnFile", ex.Message);
                    }
                }

                if (p.Processor == Merch.OpenEdge)
                {
                    if (p.OnFile)
                        this.TheUser.MainPresenter.ShowCcReceipt(PmtId);
                }
                else
                {
                    PosHelpers.ShowReceipt(p.PosID, false);
                }
            }
            else
            {
                p.Success = false;
                p.Void(p.TransactionID);
                if (!p.Success)
                {
                    if (p.ResponseDescription.Length > 0)
                    {
                        Methods.DisplayMsg(p.ResponseDescription, "Credit Card Transaction Issue", true);
                    }
                    else
                    {
                        Methods.DisplayMsg("The transaction failed to be voided", "Credit Card Transaction Issue", true);
                    }
                }
            }

            p.OnTranComplete -= this.ProcessTransaction_OnTranComplete;
            p.Dispose();
            Methods.EnableControls(this);
            this.ShowDefaultCursor();
        }

        private void PatPmtMethodEditor_ValueChanged(object sender, EventArgs e)
        {
            if (this.Loading) return;
            this.SetSwipeVisible();
        }

        private void CaseEditor_ValueChanged(object sender, EventArgs e)
        {
            if (this.Loading) return;

            this.ShowWaitCursor();
            this.LoadCharges();
            this.ShowDefaultCursor();
        }

        private void ReapplyView_Save(object? sender, EventArgs e)
        {
            if (this.ReapplyView.TotalApplied() > this.ReapplyView.Available())
            {
                Methods.DisplayMsg("You cannot apply more than is available.", "Payment Register", true);
                return;
            }

            if (Methods.AskUnapply(string.Format("re-apply Payment #{0} in the amount of {1:c}", this.ReapplyView.PmtID, this.ReapplyView.TotalApplied()), "Payment Register") == true)
            {
                var PmtList = new List<CydeVo.Model.AppliedPmtRaw>();
                var UnappliesList = new List<int>();
                try
                {
                    PmtList.AddRange(this.ReapplyView.GetAppliedPmts());
                    UnappliesList.AddRange(this.ReapplyView.GetChargeIds());

                    using (var PaymentBp = new CydeVo.PaymentBp(this.TheUser.ConnectionString))
                    {
                        if (UnappliesList.Count > 0)
                        {
                            PaymentBp.UnapplyPmtFromList(this.ReapplyView.PmtID, UnappliesList, this.TheUser.UserLogin);
                        }

                        if (PmtList.Count > 0)
                        {
                            PaymentBp.InsertPmtChargeList(this.TheUser.UserLogin, PmtList);
                            this.TheUser.MainPresenter.QueuePatientStats(this.PatientID);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("PmtRegView.Reapply", ex.Message);
                    return;
                }

                if (UnappliesList.Count > 0 || PmtList.Count > 0)
                {
                    this.LoadPatient();
                    foreach (var ChgId in UnappliesList)
                    {
                        this.RefreshChg(ChgId);
                    }

                    Methods.RefreshPatientLedger(this.PatientID);
                }
            }

            this.ReapplyView.CanClose = true;
            this.ReapplyView.ParentForm.Close();
            this.Enabled = true;
        }
        private void ReapplyView_Cancel(object? sender, EventArgs e)
        {
            this.ReapplyView.CanClose = true;
            this.ReapplyView.ParentForm.Close();
            this.Enabled = true;
        }
        private void ReapplyView_Reset(object? sender, EventArgs e)
        {
            this.ReapplyView.Reset();
        }

        #region PmtDetail Events
        private void PmtDetail_AdjChanged(object sender, EventArgs e)
        {
            if (this.ChgGrid.ActiveRow == null) return;

            this.ChgGrid.ActiveRow.SetGridRowValue("Adjust", this.PmtDetail.Adjust);
        }

        private void PmtDetail_WOChanged(object sender, EventArgs e)
        {
            if (this.ChgGrid.ActiveRow == null) return;
            this.ChgGrid.ActiveRow.SetGridRowValue("W-Off", this.PmtDetail.WriteOff);
        }

        private void PmtDetail_NextCharge(object sender, ZendeTor.BoolEventArgs e)
        {
            try
            {
                this.SetDetail();

                var Index = this.ChgGrid.GetChgIndex(this.PmtDetail.ChargeID);
                if (Index > -1)
                {
                    var Row = this.ChgGrid.GetNextChgRow(Index);
                    if (Row != null)
                    {
                        this.ShowDetail(Row);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.NextCharge", ex.Message);
            }
        }
        private void PmtDetail_PrevCharge(object sender, ZendeTor.BoolEventArgs e)
        {
            try
            {
                this.SetDetail();

                var Index = this.ChgGrid.GetChgIndex(this.PmtDetail.ChargeID);
                if (Index > -1)
                {
                    var Row = this.ChgGrid.GetPrevChgRow(Index);
                    if (Row != null)
                    {
                        this.ShowDetail(Row);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.PrevCharge", ex.Message);
            }
        }
        private void PmtDetail_Finished(object sender, ZendeTor.BoolEventArgs e)
        {
            if (e.Value == true)
            {
                this.SetDetail();
            }

            this.AdjMode(false);
        }
        #endregion PmtDetail Events

        #region ChgGrid Events
        private void ChgGrid_OnShowPopupMenu(object sender, RowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                this.ChgPopupMenu?.Dispose();
                this.ChgPopupMenu = new PopupMenu();
                this.ChgPopupMenu.ToolClick += this.ChgPopupMenu_ToolClick;

                this.TheUser.MainPresenter.LoadChargeFunc(this.ChgPopupMenu, this.ChgGrid, "pmtreg", e.Row.GChargeID(), this.Font, "charge", e.Row.GBool("hl"));
            }
            else if (e.Row.Band.Index == 1)
            {
                this.LoadAppFunc(e.Row.GPmtID(), e.Row.GChargeID());
            }
        }

        /// <summary>
        /// Handles Click Cell Button event of ChgGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CellEventArgs"/> instance containing the event data.</param>
        /// <returns>void</returns>
        private void ChgGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Adjust" || e.Cell.Column.Key == "W-Off")
            {
                if (e.Cell.Row.GDec("NewBalance") > 0)
                {
                    e.Cell.Value = e.Cell.Row.GDec("NewBalance");
                }
                else if (e.Cell.Row.GBalance() > 0)
                {
                    e.Cell.Value = e.Cell.Row.GBalance();
                }
            }
        }

        private void ChgGrid_OnShowDetail(object sender, RowEventArgs e)
        {
            this.ShowDetail(e.Row);
        }
        
        private void ChgGrid_CellChanged(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "Selected")
                {
                    if (Convert.ToBoolean(e.Cell.Text))
                    {
                        this.AutoApply(e.Cell.Row);
                    }
                    else
                    {
                        this.Unapply(e.Cell.Row);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtRegView.ChgGridCellChange", ex.Message);
            }
        }

        /// <summary>
        /// Handles the AfterCellUpdate event of the ChgGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CellEventArgs"/> instance containing the event data.</param>
        /// <returns>void</returns>
        private void ChgGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            this.Balance();
        }
        private void ChgGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Balance" || e.Cell.Column.Key == "NewBalance")
            {
                if (e.Cell.Row.GSelected())
                {
                    if (Convert.ToDecimal(e.Cell.Value) > 0)
                    {
                        if (e.Cell.Row.Cells["Adjust"].IsActiveCell)
                        {
                            e.Cell.Row.SetGridRowValue("Adjust", e.Cell.Value);
                        }
                        else if (e.Cell.Row.Cells["W-Off"].IsActiveCell)
                        {
                            e.Cell.Row.SetGridRowValue("W-Off", e.Cell.Value);
                        }
                    }
                    this.Balance();
                }
            }
        }
        #endregion ChgGrid Events

        #region CreditGrid Events
        private void CreditGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var Layout = e.Layout;
            var Band = Layout.Bands[0];
            Layout.RemoveActiveAndSelectedAppearances();
            Ultra.HideGridCols(Band);
            Ultra.ShowGridCols(Band, new string[] { "func", "PmtID", "PaymentDate", "Amount", "Code", "Description" });
            Band.SetColHeader("PmtID", "Payment #");
            Band.FormatCurrencyColumn("Amount", "", ColumnStyle.Currency, true, HAlign.Right);
            Band.SetColBackColor("Amount", System.Drawing.Color.Yellow);
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, true, false, true, false, false, false, AutoFitStyle.None, 1);
            Band.FormatFuncCol("func", Methods.GetAppImage(ZendeTor.Images.Img.Save), HAlign.Center);
        }

        private void CreditGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "func")
            {
                this.LoadCredit(e.Cell.Row.GPmtID());
            }
        }
        #endregion CreditGrid Events

        #region Combo Events
        private void PatPmtMethodEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.FormatPmtMethodCbo((UltraCombo)sender);
        }
        private void CaseEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var Band = e.Layout.Bands[0];
            Ultra.HideGridCols(Band);
            Ultra.ShowGridCols(Band, new string[] { "Code", "Description" });
            Ultra.SizeCombo((UltraCombo)sender, false);
        }
        #endregion Combo Events

        #region PopUp Menu Events
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            this.HandleMainToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void ChgPopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            this.ChgRowFunction(e.Tool.Key, this.ChgPopupMenu.Values);
            this.ShowDefaultCursor();
        }

        private void AppPopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            this.AppRowFunction(e.Tool.Key, this.AppPopupMenu.Values);
            this.ShowDefaultCursor();
        }
        #endregion PopUp Menu Events

        #region Common UI Events
        private void MenuButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.TheUser.MainPresenter.LoadPatientPopupMenu(this.PatientID, null, false, null, null);
            this.ShowDefaultCursor();
        }

        private void InfoButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.TheUser.MainPresenter.LoadPatient(this.PatientID);
            this.ShowDefaultCursor();
        }

        private void NoteButton_Click(object sender, EventArgs e)
        {
            this.ShowNoteViewer();
        }

        private void CopayButton_Click(object sender, EventArgs e)
        {
            this.NotesEditor.Text = "COPAY " + CydeVo.Extensions.NiceDate(this.PatPmtDateEditor.DateTime) + (this.NotesEditor.Text.Length > 0 ? ": " + this.NotesEditor.Text : "  ");
        }

        private void ApplyButton_Click(object sender, System.EventArgs e)
        {
            this.ShowWaitCursor();
            this.ApplyButton.Enabled = false;

            if (this.PmtID > 0)
            {
                this.ApplyCredit(this.PmtID);
            }
            else
            {
                this.Save();
            }

            this.ApplyButton.Enabled = true;
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.CancelCredit();
            this.ShowDefaultCursor();
        }

        private void PhButton_Click(object sender, System.EventArgs e)
        {
            int HighlightIndex = FindHighlight();

            for (var I = HighlightIndex - 1; I >= 0; I += -1)
            {
                if (ChgGrid.Rows[I].GBool("hl") == true)
                {
                    ChgGrid.Rows[I].Activate();
                    break;
                }
            }
        }

        private void NhButton_Click(object sender, EventArgs e)
        {
            int HighlightIndex = this.FindHighlight();

            for (var I = HighlightIndex + 1; I <= this.ChgGrid.Rows.Count - 1; I++)
            {
                if (this.ChgGrid.Rows[I].GBool("hl") == true)
                {
                    this.ChgGrid.Rows[I].Activate();
                    break;
                }
            }
        }

        private void ClearHighlightsButton_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow Chg in this.ChgGrid.Rows)
            {
                Chg.SetGridRowValue("hl", false);
                Chg.Update();
            }
        }

        private void SwipeButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Methods.DisableControls(this);
            switch (PosHelpers.EvaluateMerch())
            {
                case Merch.OpenEdge:
                    this.OeSwipe(false);
                    Methods.EnableControls(this);
                    this.ShowDefaultCursor();
                    break;
                case Merch.Fortis:
                    this.FortisSwipe(false);
                    break;
                default:
                    Methods.EnableControls(this);
                    this.ShowDefaultCursor();
                    break;
            }
        }

        private void OnFileButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Methods.DisableControls(this);
            switch (PosHelpers.EvaluateMerch())
            {
                case Merch.OpenEdge:
                    this.OeSwipe(true);
                    Methods.EnableControls(this);
                    this.ShowDefaultCursor();
                    break;
                case Merch.Fortis:
                    this.FortisSwipe(true);
                    break;
                default:
                    Methods.EnableControls(this);
                    this.ShowDefaultCursor();
                    break;
            }
        }
        #endregion Common UI Events

        #region Disposal
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();

                if (this.ChgGrid != null)
                {
                    this.ChgGrid.OnShowPopupMenu -= this.ChgGrid_OnShowPopupMenu;
                    this.ChgGrid.OnClickCellButton -= this.ChgGrid_ClickCellButton;
                    this.ChgGrid.OnShowDetail -= this.ChgGrid_OnShowDetail;
                    this.ChgGrid.OnCellChanged -= this.ChgGrid_CellChanged;
                    this.ChgGrid.OnAfterCellUpdate -= this.ChgGrid_AfterCellUpdate;
                    this.ChgGrid.OnDoubleClickCell -= this.ChgGrid_DoubleClickCell;
                    this.ChgGrid.Dispose();
                }

                if (this.ChgPopupMenu != null)
                {
                    this.ChgPopupMenu.ToolClick -= this.ChgPopupMenu_ToolClick;
                    this.ChgPopupMenu.Dispose();
                }

                if (this.AppPopupMenu != null)
                {
                    this.AppPopupMenu.ToolClick -= this.AppPopupMenu_ToolClick;
                    this.AppPopupMenu.Dispose();
                }

                if (this.ReapplyView != null)
                {
                    this.ReapplyView.OnSave -= this.ReapplyView_Save;
                    this.ReapplyView.OnCancel -= this.ReapplyView_Cancel;
                    this.ReapplyView.OnReset -= this.ReapplyView_Reset;
                    this.ReapplyView.Dispose();
                }

                if (this.PmtDetail != null)
                {
                    this.PmtDetail.AdjChanged -= this.PmtDetail_AdjChanged;
                    this.PmtDetail.WOChanged -= this.PmtDetail_WOChanged;
                    this.PmtDetail.NextCharge -= this.PmtDetail_NextCharge;
                    this.PmtDetail.PrevCharge -= this.PmtDetail_PrevCharge;
                    this.PmtDetail.Finished -= this.PmtDetail_Finished;
                    this.PmtDetail.Dispose();
                }

                if (this.NoteViewer != null)
                {
                    this.NoteViewer.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Disposal

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private UltraLabel UltraLabel1;
        private UltraButton PhButton;
        private UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        private UltraLabel PatientLabel;
        private UltraLabel NameLabel;
        private UltraLabel UltraLabel13;
        private UltraButton MenuButton;
        private UltraToolTipManager ToolTipManager;
        private UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager Tbm;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea UltraFormDockArea3;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea UltraFormDockArea4;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea UltraFormDockArea1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea UltraFormDockArea2;
        private System.Windows.Forms.Panel ChgPanel;
        private System.Windows.Forms.Panel ChgGridPanel;
        private System.Windows.Forms.Panel ChgPmtDetPanel;
        private System.Windows.Forms.Panel InfoPanel;
        private UltraLabel PatBalLabel;
        private UltraLabel FutureApptLabel;
        private UltraLabel AcctLabel;
        private UltraLabel Label3;
        private UltraLabel UltraLabel8;
        private UltraButton InfoButton;
        private UltraButton NoteButton;
        private UltraLabel TotBalLabel;
        private UltraLabel CreditLabel;
        private UltraLabel PatientBalanceLabel;
        private UltraTabControl TabPatient;
        private UltraTabPageControl UltraTabPageControl1;
        private System.Windows.Forms.Panel PaymentPanel;
        private System.Windows.Forms.FlowLayoutPanel SwipePanel;
        private UltraButton SwipeButton;
        private UltraButton OnFileButton;
        private System.Windows.Forms.FlowLayoutPanel OptionPanel;
        private UltraCheckEditor ReceiptEditor;
        private UltraCheckEditor OnFileEditor;
        private UltraButton CopayButton;
        private UltraLabel RefNoLabel;
        private UltraTextEditor NotesEditor;
        private UltraDateTimeEditor PatPmtDateEditor;
        private UltraLabel PmtNotesLabel;
        private UltraLabel MethodLabel;
        private UltraTextEditor RefNoEditor;
        private UltraCombo PatPmtMethodEditor;
        private UltraCurrencyEditor AmountEditor;
        private UltraLabel UltraLabel9;
        private UltraCurrencyEditor CreditEditor;
        private UltraLabel PmtLabel;
        private UltraLabel CrdLabel;
        private UltraTabPageControl UltraTabPageControl2;
        private UltraGrid CreditGrid;
        private System.Windows.Forms.Panel ChgHeaderPanel;
        private UltraLabel UltraLabel3;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel1;
        private UltraCombo CaseEditor;
        private UltraButton ApplyButton;
        private UltraButton CancelButton;
        private UltraButton NhButton;
        private UltraButton ClearHighlightsButton;
        private UltraPeekPopup PeekPopup;
        private UltraFlowLayoutManager FlowLayoutManager;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PmtRegView));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Patient Menu", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("Edit Information", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            UltraToolbar ultraToolbar1 = new UltraToolbar("tbrMain");
            ButtonTool buttonTool1 = new ButtonTool("close");
            ButtonTool buttonTool2 = new ButtonTool("close");
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            this.UltraTabPageControl1 = new UltraTabPageControl();
            this.PaymentPanel = new System.Windows.Forms.Panel();
            this.SwipePanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SwipeButton = new UltraButton();
            this.OnFileButton = new UltraButton();
            this.OptionPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ReceiptEditor = new UltraCheckEditor();
            this.OnFileEditor = new UltraCheckEditor();
            this.CopayButton = new UltraButton();
            this.RefNoLabel = new UltraLabel();
            this.NotesEditor = new UltraTextEditor();
            this.PatPmtDateEditor = new UltraDateTimeEditor();
            this.PmtNotesLabel = new UltraLabel();
            this.MethodLabel = new UltraLabel();
            this.RefNoEditor = new UltraTextEditor();
            this.PatPmtMethodEditor = new UltraCombo();
            this.AmountEditor = new UltraCurrencyEditor();
            this.UltraLabel9 = new UltraLabel();
            this.CreditEditor = new UltraCurrencyEditor();
            this.PmtLabel = new UltraLabel();
            this.CrdLabel = new UltraLabel();
            this.UltraTabPageControl2 = new UltraTabPageControl();
            this.CreditGrid = new UltraGrid();
            this.UltraLabel1 = new UltraLabel();
            this.PhButton = new UltraButton();
            this.UltraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.PatientLabel = new UltraLabel();
            this.NameLabel = new UltraLabel();
            this.UltraLabel13 = new UltraLabel();
            this.MenuButton = new UltraButton();
            this.PatBalLabel = new UltraLabel();
            this.FutureApptLabel = new UltraLabel();
            this.AcctLabel = new UltraLabel();
            this.Label3 = new UltraLabel();
            this.UltraLabel8 = new UltraLabel();
            this.InfoButton = new UltraButton();
            this.NoteButton = new UltraButton();
            this.TotBalLabel = new UltraLabel();
            this.CreditLabel = new UltraLabel();
            this.PatientBalanceLabel = new UltraLabel();
            this.Tbm = new UltraToolbarsManager(this.components);
            this.ToolPanel = new UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this.UltraLabel3 = new UltraLabel();
            this.PeekPopup = new UltraPeekPopup(this.components);
            this.ToolTipManager = new UltraToolTipManager(this.components);
            this.FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.CaseEditor = new UltraCombo();
            this.ApplyButton = new UltraButton();
            this.CancelButton = new UltraButton();
            this.NhButton = new UltraButton();
            this.ClearHighlightsButton = new UltraButton();
            this.ChgGridPanel = new System.Windows.Forms.Panel();
            this.ChgPmtDetPanel = new System.Windows.Forms.Panel();
            this.FlowLayoutManager = new UltraFlowLayoutManager(this.components);
            this.UltraFormDockArea3 = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.UltraFormDockArea4 = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.UltraFormDockArea1 = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.UltraFormDockArea2 = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ChgPanel = new System.Windows.Forms.Panel();
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.TabPatient = new UltraTabControl();
            this.ChgHeaderPanel = new System.Windows.Forms.Panel();
            this.UltraTabPageControl1.SuspendLayout();
            this.PaymentPanel.SuspendLayout();
            this.SwipePanel.SuspendLayout();
            this.OptionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiptEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnFileEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatPmtDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatPmtMethodEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditEditor)).BeginInit();
            this.UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CreditGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
            this.FlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaseEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayoutManager)).BeginInit();
            this.ChgPanel.SuspendLayout();
            this.InfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabPatient)).BeginInit();
            this.TabPatient.SuspendLayout();
            this.ChgHeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.PaymentPanel);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(991, 151);
            // 
            // PaymentPanel
            // 
            this.PaymentPanel.Controls.Add(this.SwipePanel);
            this.PaymentPanel.Controls.Add(this.CopayButton);
            this.PaymentPanel.Controls.Add(this.RefNoLabel);
            this.PaymentPanel.Controls.Add(this.NotesEditor);
            this.PaymentPanel.Controls.Add(this.PatPmtDateEditor);
            this.PaymentPanel.Controls.Add(this.PmtNotesLabel);
            this.PaymentPanel.Controls.Add(this.MethodLabel);
            this.PaymentPanel.Controls.Add(this.RefNoEditor);
            this.PaymentPanel.Controls.Add(this.PatPmtMethodEditor);
            this.PaymentPanel.Controls.Add(this.AmountEditor);
            this.PaymentPanel.Controls.Add(this.UltraLabel9);
            this.PaymentPanel.Controls.Add(this.CreditEditor);
            this.PaymentPanel.Controls.Add(this.PmtLabel);
            this.PaymentPanel.Controls.Add(this.CrdLabel);
            this.PaymentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaymentPanel.Location = new System.Drawing.Point(0, 0);
            this.PaymentPanel.Name = "PaymentPanel";
            this.PaymentPanel.Size = new System.Drawing.Size(991, 151);
            this.PaymentPanel.TabIndex = 75;
            // 
            // SwipePanel
            // 
            this.SwipePanel.Controls.Add(this.SwipeButton);
            this.SwipePanel.Controls.Add(this.OnFileButton);
            this.SwipePanel.Controls.Add(this.OptionPanel);
            this.SwipePanel.Location = new System.Drawing.Point(150, 75);
            this.SwipePanel.Name = "SwipePanel";
            this.SwipePanel.Size = new System.Drawing.Size(401, 73);
            this.SwipePanel.TabIndex = 151;
            this.SwipePanel.WrapContents = false;
            // 
            // SwipeButton
            // 
            this.SwipeButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Bottom";
            this.SwipeButton.Appearance = appearance1;
            this.SwipeButton.AutoSize = true;
            this.SwipeButton.Location = new System.Drawing.Point(3, 17);
            this.SwipeButton.Name = "SwipeButton";
            this.SwipeButton.Size = new System.Drawing.Size(58, 45);
            this.SwipeButton.TabIndex = 4;
            this.SwipeButton.Text = "Swipe";
            this.SwipeButton.Click += new System.EventHandler(this.SwipeButton_Click);
            // 
            // OnFileButton
            // 
            this.OnFileButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Bottom";
            this.OnFileButton.Appearance = appearance2;
            this.OnFileButton.AutoSize = true;
            this.OnFileButton.Location = new System.Drawing.Point(67, 17);
            this.OnFileButton.Name = "OnFileButton";
            this.OnFileButton.Size = new System.Drawing.Size(44, 45);
            this.OnFileButton.TabIndex = 151;
            this.OnFileButton.Text = "Run";
            this.OnFileButton.Visible = false;
            this.OnFileButton.Click += new System.EventHandler(this.OnFileButton_Click);
            // 
            // OptionPanel
            // 
            this.OptionPanel.Controls.Add(this.ReceiptEditor);
            this.OptionPanel.Controls.Add(this.OnFileEditor);
            this.OptionPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.OptionPanel.Location = new System.Drawing.Point(117, 3);
            this.OptionPanel.Name = "OptionPanel";
            this.OptionPanel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.OptionPanel.Size = new System.Drawing.Size(284, 73);
            this.OptionPanel.TabIndex = 152;
            // 
            // ReceiptEditor
            // 
            this.ReceiptEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ReceiptEditor.AutoSize = true;
            this.ReceiptEditor.Location = new System.Drawing.Point(3, 13);
            this.ReceiptEditor.Name = "ReceiptEditor";
            this.ReceiptEditor.Size = new System.Drawing.Size(278, 22);
            this.ReceiptEditor.TabIndex = 4;
            this.ReceiptEditor.Tag = "";
            this.ReceiptEditor.Text = "Show Receipt after applying payment";
            // 
            // OnFileEditor
            // 
            this.OnFileEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OnFileEditor.AutoSize = true;
            this.OnFileEditor.Location = new System.Drawing.Point(3, 41);
            this.OnFileEditor.Name = "OnFileEditor";
            this.OnFileEditor.Size = new System.Drawing.Size(189, 22);
            this.OnFileEditor.TabIndex = 5;
            this.OnFileEditor.Tag = "";
            this.OnFileEditor.Text = "Store card for future use";
            // 
            // CopayButton
            // 
            this.CopayButton.Location = new System.Drawing.Point(664, 105);
            this.CopayButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.CopayButton.Name = "CopayButton";
            this.CopayButton.Size = new System.Drawing.Size(97, 29);
            this.CopayButton.TabIndex = 7;
            this.CopayButton.Text = "Copay Note";
            this.CopayButton.Click += new System.EventHandler(this.CopayButton_Click);
            // 
            // RefNoLabel
            // 
            appearance3.TextHAlignAsString = "Right";
            this.RefNoLabel.Appearance = appearance3;
            this.RefNoLabel.AutoSize = true;
            this.RefNoLabel.Location = new System.Drawing.Point(493, 18);
            this.RefNoLabel.Name = "RefNoLabel";
            this.RefNoLabel.Size = new System.Drawing.Size(58, 19);
            this.RefNoLabel.TabIndex = 146;
            this.RefNoLabel.Text = "Ref. No";
            // 
            // NotesEditor
            // 
            this.NotesEditor.Location = new System.Drawing.Point(557, 50);
            this.NotesEditor.MaxLength = 100;
            this.NotesEditor.Multiline = true;
            this.NotesEditor.Name = "NotesEditor";
            this.NotesEditor.Size = new System.Drawing.Size(204, 49);
            this.NotesEditor.TabIndex = 6;
            // 
            // PatPmtDateEditor
            // 
            this.PatPmtDateEditor.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.PatPmtDateEditor.Location = new System.Drawing.Point(16, 43);
            this.PatPmtDateEditor.Name = "PatPmtDateEditor";
            this.PatPmtDateEditor.Size = new System.Drawing.Size(113, 26);
            this.PatPmtDateEditor.TabIndex = 0;
            this.PatPmtDateEditor.Tag = "OnsetDate";
            this.PatPmtDateEditor.Value = null;
            // 
            // PmtNotesLabel
            // 
            appearance4.TextHAlignAsString = "Right";
            this.PmtNotesLabel.Appearance = appearance4;
            this.PmtNotesLabel.AutoSize = true;
            this.PmtNotesLabel.Location = new System.Drawing.Point(505, 50);
            this.PmtNotesLabel.Name = "PmtNotesLabel";
            this.PmtNotesLabel.Size = new System.Drawing.Size(46, 19);
            this.PmtNotesLabel.TabIndex = 150;
            this.PmtNotesLabel.Text = "Notes";
            // 
            // MethodLabel
            // 
            appearance5.TextHAlignAsString = "Left";
            this.MethodLabel.Appearance = appearance5;
            this.MethodLabel.AutoSize = true;
            this.MethodLabel.Location = new System.Drawing.Point(16, 75);
            this.MethodLabel.Name = "MethodLabel";
            this.MethodLabel.Size = new System.Drawing.Size(57, 19);
            this.MethodLabel.TabIndex = 144;
            this.MethodLabel.Text = "Method";
            // 
            // RefNoEditor
            // 
            this.RefNoEditor.Location = new System.Drawing.Point(557, 14);
            this.RefNoEditor.MaxLength = 100;
            this.RefNoEditor.Name = "RefNoEditor";
            this.RefNoEditor.Size = new System.Drawing.Size(204, 26);
            this.RefNoEditor.TabIndex = 5;
            // 
            // PatPmtMethodEditor
            // 
            this.PatPmtMethodEditor.DropDownStyle = UltraComboStyle.DropDownList;
            this.PatPmtMethodEditor.LimitToList = true;
            this.PatPmtMethodEditor.Location = new System.Drawing.Point(16, 100);
            this.PatPmtMethodEditor.MaxLength = 10;
            this.PatPmtMethodEditor.Name = "PatPmtMethodEditor";
            this.PatPmtMethodEditor.Size = new System.Drawing.Size(128, 27);
            this.PatPmtMethodEditor.TabIndex = 3;
            this.PatPmtMethodEditor.InitializeLayout += new InitializeLayoutEventHandler(this.PatPmtMethodEditor_InitializeLayout);
            this.PatPmtMethodEditor.ValueChanged += new System.EventHandler(this.PatPmtMethodEditor_ValueChanged);
            // 
            // AmountEditor
            // 
            this.AmountEditor.AlwaysInEditMode = true;
            this.AmountEditor.FormatString = "";
            this.AmountEditor.Location = new System.Drawing.Point(135, 43);
            this.AmountEditor.MaskInput = "n,nnn,nnn.nn";
            this.AmountEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.AmountEditor.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.AmountEditor.Name = "AmountEditor";
            this.AmountEditor.PromptChar = ' ';
            this.AmountEditor.Size = new System.Drawing.Size(130, 26);
            this.AmountEditor.TabIndex = 1;
            this.AmountEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.AmountEditor.ValueChanged += new System.EventHandler(this.AmountEditor_ValueChanged);
            this.AmountEditor.Enter += new System.EventHandler(this.AmountEditor_Enter);
            // 
            // UltraLabel9
            // 
            appearance6.TextHAlignAsString = "Left";
            this.UltraLabel9.Appearance = appearance6;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(16, 18);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(103, 19);
            this.UltraLabel9.TabIndex = 125;
            this.UltraLabel9.Text = "Payment Date";
            // 
            // CreditEditor
            // 
            this.CreditEditor.AlwaysInEditMode = true;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CreditEditor.Appearance = appearance7;
            this.CreditEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CreditEditor.FormatString = "";
            this.CreditEditor.Location = new System.Drawing.Point(271, 43);
            this.CreditEditor.MaskInput = "-n,nnn,nnn.nn";
            this.CreditEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.CreditEditor.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.CreditEditor.Name = "CreditEditor";
            this.CreditEditor.PromptChar = ' ';
            this.CreditEditor.ReadOnly = true;
            this.CreditEditor.Size = new System.Drawing.Size(146, 26);
            this.CreditEditor.TabIndex = 2;
            this.CreditEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.CreditEditor.TabStop = false;
            // 
            // PmtLabel
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.PmtLabel.Appearance = appearance8;
            this.PmtLabel.AutoSize = true;
            this.PmtLabel.Location = new System.Drawing.Point(136, 18);
            this.PmtLabel.Name = "PmtLabel";
            this.PmtLabel.Size = new System.Drawing.Size(129, 19);
            this.PmtLabel.TabIndex = 138;
            this.PmtLabel.Text = "Amount to Tender";
            // 
            // CrdLabel
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.CrdLabel.Appearance = appearance9;
            this.CrdLabel.AutoSize = true;
            this.CrdLabel.Location = new System.Drawing.Point(271, 18);
            this.CrdLabel.Name = "CrdLabel";
            this.CrdLabel.Size = new System.Drawing.Size(147, 19);
            this.CrdLabel.TabIndex = 140;
            this.CrdLabel.Text = "Apply To New Credit";
            // 
            // UltraTabPageControl2
            // 
            this.UltraTabPageControl2.Controls.Add(this.CreditGrid);
            this.UltraTabPageControl2.Location = new System.Drawing.Point(1, 26);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(991, 151);
            // 
            // CreditGrid
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.CreditGrid.DisplayLayout.Appearance = appearance10;
            this.CreditGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CreditGrid.Location = new System.Drawing.Point(0, 0);
            this.CreditGrid.Name = "CreditGrid";
            this.CreditGrid.Size = new System.Drawing.Size(991, 151);
            this.CreditGrid.TabIndex = 1;
            this.CreditGrid.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;
            this.CreditGrid.InitializeLayout += new InitializeLayoutEventHandler(this.CreditGrid_InitializeLayout);
            this.CreditGrid.ClickCellButton += new CellEventHandler(this.CreditGrid_ClickCellButton);
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance11.TextHAlignAsString = "Left";
            this.UltraLabel1.Appearance = appearance11;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(3, 8);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(42, 19);
            this.UltraLabel1.TabIndex = 146;
            this.UltraLabel1.Text = "Case";
            // 
            // PhButton
            // 
            this.PhButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PhButton.AutoSize = true;
            this.PhButton.Location = new System.Drawing.Point(450, 3);
            this.PhButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.PhButton.Name = "PhButton";
            this.PhButton.Size = new System.Drawing.Size(140, 29);
            this.PhButton.TabIndex = 1;
            this.PhButton.Text = "Previous Highlight";
            this.PhButton.Click += new System.EventHandler(this.PhButton_Click);
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(991, 151);
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Location = new System.Drawing.Point(3, 3);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(54, 19);
            this.PatientLabel.StyleSetName = "MenuHeader";
            this.PatientLabel.TabIndex = 7;
            this.PatientLabel.Text = "Patient";
            // 
            // NameLabel
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.NameLabel.Appearance = appearance12;
            this.NameLabel.BackColorInternal = System.Drawing.SystemColors.Window;
            this.NameLabel.Location = new System.Drawing.Point(125, 28);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(256, 20);
            this.NameLabel.TabIndex = 18;
            // 
            // UltraLabel13
            // 
            appearance13.TextHAlignAsString = "Right";
            this.UltraLabel13.Appearance = appearance13;
            this.UltraLabel13.AutoSize = true;
            this.UltraLabel13.Location = new System.Drawing.Point(247, 54);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(89, 19);
            this.UltraLabel13.TabIndex = 27;
            this.UltraLabel13.Text = "Avail. Credit";
            // 
            // MenuButton
            // 
            this.MenuButton.AutoSize = true;
            this.MenuButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.MenuButton.Location = new System.Drawing.Point(387, 28);
            this.MenuButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.MenuButton.Name = "MenuButton";
            this.MenuButton.Size = new System.Drawing.Size(20, 20);
            this.MenuButton.StyleSetName = "ButtonLink";
            this.MenuButton.TabIndex = 72;
            ultraToolTipInfo1.ToolTipText = "Patient Menu";
            this.ToolTipManager.SetUltraToolTip(this.MenuButton, ultraToolTipInfo1);
            this.MenuButton.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // PatBalLabel
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.PatBalLabel.Appearance = appearance14;
            this.PatBalLabel.BackColorInternal = System.Drawing.SystemColors.Window;
            this.PatBalLabel.Location = new System.Drawing.Point(3, 79);
            this.PatBalLabel.MinimumSize = new System.Drawing.Size(80, 20);
            this.PatBalLabel.Name = "PatBalLabel";
            this.PatBalLabel.Size = new System.Drawing.Size(107, 20);
            this.PatBalLabel.TabIndex = 22;
            // 
            // FutureApptLabel
            // 
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.FutureApptLabel.Appearance = appearance15;
            this.FutureApptLabel.BackColorInternal = System.Drawing.SystemColors.Window;
            this.FutureApptLabel.Location = new System.Drawing.Point(342, 79);
            this.FutureApptLabel.MinimumSize = new System.Drawing.Size(80, 20);
            this.FutureApptLabel.Name = "FutureApptLabel";
            this.FutureApptLabel.Size = new System.Drawing.Size(107, 20);
            this.FutureApptLabel.TabIndex = 35;
            // 
            // AcctLabel
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.AcctLabel.Appearance = appearance16;
            this.AcctLabel.BackColorInternal = System.Drawing.SystemColors.Window;
            this.AcctLabel.Location = new System.Drawing.Point(3, 28);
            this.AcctLabel.Name = "AcctLabel";
            this.AcctLabel.Size = new System.Drawing.Size(116, 20);
            this.AcctLabel.TabIndex = 20;
            // 
            // Label3
            // 
            appearance17.TextHAlignAsString = "Right";
            this.Label3.Appearance = appearance17;
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(123, 54);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(100, 19);
            this.Label3.TabIndex = 25;
            this.Label3.Text = "Total Balance";
            // 
            // UltraLabel8
            // 
            appearance18.TextHAlignAsString = "Right";
            this.UltraLabel8.Appearance = appearance18;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(353, 54);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(73, 19);
            this.UltraLabel8.TabIndex = 36;
            this.UltraLabel8.Text = "Next Appt";
            // 
            // InfoButton
            // 
            this.InfoButton.AutoSize = true;
            this.InfoButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.InfoButton.Location = new System.Drawing.Point(413, 28);
            this.InfoButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.InfoButton.Name = "InfoButton";
            this.InfoButton.Size = new System.Drawing.Size(20, 20);
            this.InfoButton.StyleSetName = "ButtonLink";
            this.InfoButton.TabIndex = 71;
            ultraToolTipInfo2.ToolTipText = "Edit Information";
            this.ToolTipManager.SetUltraToolTip(this.InfoButton, ultraToolTipInfo2);
            this.InfoButton.Click += new System.EventHandler(this.InfoButton_Click);
            // 
            // NoteButton
            // 
            this.NoteButton.AutoSize = true;
            this.NoteButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.NoteButton.Location = new System.Drawing.Point(439, 28);
            this.NoteButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.NoteButton.Name = "NoteButton";
            this.NoteButton.Size = new System.Drawing.Size(20, 20);
            this.NoteButton.StyleSetName = "ButtonLink";
            this.NoteButton.TabIndex = 73;
            this.NoteButton.Click += new System.EventHandler(this.NoteButton_Click);
            this.NoteButton.MouseEnter += new System.EventHandler(this.NoteButton_Click);
            // 
            // TotBalLabel
            // 
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.TotBalLabel.Appearance = appearance19;
            this.TotBalLabel.BackColorInternal = System.Drawing.SystemColors.Window;
            this.TotBalLabel.Location = new System.Drawing.Point(116, 79);
            this.TotBalLabel.MinimumSize = new System.Drawing.Size(80, 20);
            this.TotBalLabel.Name = "TotBalLabel";
            this.TotBalLabel.Size = new System.Drawing.Size(107, 20);
            this.TotBalLabel.TabIndex = 24;
            // 
            // CreditLabel
            // 
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.CreditLabel.Appearance = appearance20;
            this.CreditLabel.BackColorInternal = System.Drawing.SystemColors.Window;
            this.CreditLabel.Location = new System.Drawing.Point(229, 79);
            this.CreditLabel.MinimumSize = new System.Drawing.Size(80, 20);
            this.CreditLabel.Name = "CreditLabel";
            this.CreditLabel.Size = new System.Drawing.Size(107, 20);
            this.CreditLabel.TabIndex = 26;
            // 
            // PatientBalanceLabel
            // 
            appearance21.TextHAlignAsString = "Right";
            this.PatientBalanceLabel.Appearance = appearance21;
            this.PatientBalanceLabel.AutoSize = true;
            this.PatientBalanceLabel.Location = new System.Drawing.Point(-3, 54);
            this.PatientBalanceLabel.Name = "PatientBalanceLabel";
            this.PatientBalanceLabel.Size = new System.Drawing.Size(114, 19);
            this.PatientBalanceLabel.TabIndex = 23;
            this.PatientBalanceLabel.Text = "Patient Balance";
            // 
            // Tbm
            // 
            appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Tbm.Appearance = appearance22;
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
            this.Tbm.LockToolbars = true;
            this.Tbm.MdiMergeable = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new ToolBase[] { buttonTool1 });
            ultraToolbar1.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new UltraToolbar[] { ultraToolbar1 });
            this.Tbm.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.Tbm.ToolbarSettings.ToolDisplayStyle = ToolDisplayStyle.ImageAndText;
            buttonTool2.SharedPropsInternal.Caption = "Close";
            this.Tbm.Tools.AddRange(new ToolBase[] { buttonTool2 });
            this.Tbm.ToolClick += new ToolClickEventHandler(this.Tbm_ToolClick);
            // 
            // ToolPanel
            // 
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Location = new System.Drawing.Point(5, 5);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(992, 30);
            this.ToolPanel.TabIndex = 87;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 5);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(992, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 5);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 30);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(992, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(992, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(3, 3);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(64, 19);
            this.UltraLabel3.StyleSetName = "MenuHeader";
            this.UltraLabel3.TabIndex = 9;
            this.UltraLabel3.Text = "Charges";
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // FlowLayoutPanel1
            // 
            this.FlowLayoutPanel1.Controls.Add(this.UltraLabel1);
            this.FlowLayoutPanel1.Controls.Add(this.CaseEditor);
            this.FlowLayoutPanel1.Controls.Add(this.ApplyButton);
            this.FlowLayoutPanel1.Controls.Add(this.CancelButton);
            this.FlowLayoutPanel1.Controls.Add(this.PhButton);
            this.FlowLayoutPanel1.Controls.Add(this.NhButton);
            this.FlowLayoutPanel1.Controls.Add(this.ClearHighlightsButton);
            this.FlowLayoutPanel1.Location = new System.Drawing.Point(3, 28);
            this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
            this.FlowLayoutPanel1.Size = new System.Drawing.Size(854, 35);
            this.FlowLayoutPanel1.TabIndex = 74;
            // 
            // CaseEditor
            // 
            this.CaseEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CaseEditor.DropDownStyle = UltraComboStyle.DropDownList;
            this.CaseEditor.LimitToList = true;
            this.CaseEditor.Location = new System.Drawing.Point(51, 4);
            this.CaseEditor.MaxLength = 50;
            this.CaseEditor.Name = "CaseEditor";
            this.CaseEditor.Size = new System.Drawing.Size(198, 27);
            this.CaseEditor.TabIndex = 0;
            this.CaseEditor.InitializeLayout += new InitializeLayoutEventHandler(this.CaseEditor_InitializeLayout);
            this.CaseEditor.ValueChanged += new System.EventHandler(this.CaseEditor_ValueChanged);
            // 
            // ApplyButton
            // 
            this.ApplyButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ApplyButton.AutoSize = true;
            this.ApplyButton.Location = new System.Drawing.Point(255, 3);
            this.ApplyButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(119, 29);
            this.ApplyButton.TabIndex = 147;
            this.ApplyButton.Text = "Apply Payment";
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CancelButton.AutoSize = true;
            this.CancelButton.Location = new System.Drawing.Point(380, 3);
            this.CancelButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(64, 29);
            this.CancelButton.TabIndex = 148;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // NhButton
            // 
            this.NhButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NhButton.AutoSize = true;
            this.NhButton.Location = new System.Drawing.Point(596, 3);
            this.NhButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.NhButton.Name = "NhButton";
            this.NhButton.Size = new System.Drawing.Size(112, 29);
            this.NhButton.TabIndex = 2;
            this.NhButton.Text = "Next Highlight";
            this.NhButton.Click += new System.EventHandler(this.NhButton_Click);
            // 
            // ClearHighlightsButton
            // 
            this.ClearHighlightsButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ClearHighlightsButton.AutoSize = true;
            this.ClearHighlightsButton.Location = new System.Drawing.Point(714, 3);
            this.ClearHighlightsButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.ClearHighlightsButton.Name = "ClearHighlightsButton";
            this.ClearHighlightsButton.Size = new System.Drawing.Size(125, 29);
            this.ClearHighlightsButton.TabIndex = 3;
            this.ClearHighlightsButton.Text = "Clear Highlights";
            this.ClearHighlightsButton.Click += new System.EventHandler(this.ClearHighlightsButton_Click);
            // 
            // ChgGridPanel
            // 
            this.ChgGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChgGridPanel.Location = new System.Drawing.Point(0, 0);
            this.ChgGridPanel.Name = "ChgGridPanel";
            this.ChgGridPanel.Size = new System.Drawing.Size(494, 355);
            this.ChgGridPanel.TabIndex = 80;
            // 
            // ChgPmtDetPanel
            // 
            this.ChgPmtDetPanel.AutoScroll = true;
            this.ChgPmtDetPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChgPmtDetPanel.Location = new System.Drawing.Point(494, 0);
            this.ChgPmtDetPanel.Name = "ChgPmtDetPanel";
            this.ChgPmtDetPanel.Size = new System.Drawing.Size(505, 355);
            this.ChgPmtDetPanel.TabIndex = 81;
            // 
            // FlowLayoutManager
            // 
            this.FlowLayoutManager.ContainerControl = this;
            this.FlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.FlowLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            // 
            // UltraFormDockArea3
            // 
            this.UltraFormDockArea3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.UltraFormDockArea3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.UltraFormDockArea3.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this.UltraFormDockArea3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraFormDockArea3.Location = new System.Drawing.Point(0, 0);
            this.UltraFormDockArea3.Name = "UltraFormDockArea3";
            this.UltraFormDockArea3.Size = new System.Drawing.Size(0, 768);
            // 
            // UltraFormDockArea4
            // 
            this.UltraFormDockArea4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.UltraFormDockArea4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.UltraFormDockArea4.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this.UltraFormDockArea4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraFormDockArea4.Location = new System.Drawing.Point(1024, 0);
            this.UltraFormDockArea4.Name = "UltraFormDockArea4";
            this.UltraFormDockArea4.Size = new System.Drawing.Size(0, 768);
            // 
            // UltraFormDockArea1
            // 
            this.UltraFormDockArea1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.UltraFormDockArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.UltraFormDockArea1.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this.UltraFormDockArea1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraFormDockArea1.Location = new System.Drawing.Point(0, 0);
            this.UltraFormDockArea1.Name = "UltraFormDockArea1";
            this.UltraFormDockArea1.Size = new System.Drawing.Size(1024, 0);
            // 
            // UltraFormDockArea2
            // 
            this.UltraFormDockArea2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.UltraFormDockArea2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.UltraFormDockArea2.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this.UltraFormDockArea2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraFormDockArea2.Location = new System.Drawing.Point(0, 768);
            this.UltraFormDockArea2.Name = "UltraFormDockArea2";
            this.UltraFormDockArea2.Size = new System.Drawing.Size(1024, 0);
            // 
            // ChgPanel
            // 
            this.ChgPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChgPanel.AutoScroll = true;
            this.ChgPanel.Controls.Add(this.ChgGridPanel);
            this.ChgPanel.Controls.Add(this.ChgPmtDetPanel);
            this.ChgPanel.Location = new System.Drawing.Point(5, 411);
            this.ChgPanel.Name = "ChgPanel";
            this.ChgPanel.Size = new System.Drawing.Size(999, 355);
            this.ChgPanel.TabIndex = 92;
            // 
            // InfoPanel
            // 
            this.InfoPanel.Controls.Add(this.PatientLabel);
            this.InfoPanel.Controls.Add(this.NameLabel);
            this.InfoPanel.Controls.Add(this.UltraLabel13);
            this.InfoPanel.Controls.Add(this.MenuButton);
            this.InfoPanel.Controls.Add(this.PatBalLabel);
            this.InfoPanel.Controls.Add(this.FutureApptLabel);
            this.InfoPanel.Controls.Add(this.AcctLabel);
            this.InfoPanel.Controls.Add(this.Label3);
            this.InfoPanel.Controls.Add(this.UltraLabel8);
            this.InfoPanel.Controls.Add(this.InfoButton);
            this.InfoPanel.Controls.Add(this.NoteButton);
            this.InfoPanel.Controls.Add(this.TotBalLabel);
            this.InfoPanel.Controls.Add(this.CreditLabel);
            this.InfoPanel.Controls.Add(this.PatientBalanceLabel);
            this.InfoPanel.Location = new System.Drawing.Point(5, 40);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(992, 112);
            this.InfoPanel.TabIndex = 93;
            // 
            // TabPatient
            // 
            this.TabPatient.BackColorInternal = System.Drawing.Color.Transparent;
            this.TabPatient.Controls.Add(this.UltraTabSharedControlsPage1);
            this.TabPatient.Controls.Add(this.UltraTabPageControl1);
            this.TabPatient.Controls.Add(this.UltraTabPageControl2);
            this.TabPatient.Location = new System.Drawing.Point(5, 157);
            this.TabPatient.Name = "TabPatient";
            this.TabPatient.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.TabPatient.Size = new System.Drawing.Size(995, 180);
            this.TabPatient.TabIndex = 86;
            ultraTab1.Key = "pmt";
            ultraTab1.TabPage = this.UltraTabPageControl1;
            ultraTab1.Text = "Patient Payment";
            ultraTab2.Key = "credit";
            ultraTab2.TabPage = this.UltraTabPageControl2;
            ultraTab2.Text = "Credits";
            this.TabPatient.Tabs.AddRange(new UltraTab[] { ultraTab1, ultraTab2 });
            // 
            // ChgHeaderPanel
            // 
            this.ChgHeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChgHeaderPanel.Controls.Add(this.UltraLabel3);
            this.ChgHeaderPanel.Controls.Add(this.FlowLayoutPanel1);
            this.ChgHeaderPanel.Location = new System.Drawing.Point(5, 342);
            this.ChgHeaderPanel.Name = "ChgHeaderPanel";
            this.ChgHeaderPanel.Size = new System.Drawing.Size(998, 64);
            this.ChgHeaderPanel.TabIndex = 94;
            // 
            // PmtRegView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.InfoPanel);
            this.Controls.Add(this.TabPatient);
            this.Controls.Add(this.ChgHeaderPanel);
            this.Controls.Add(this.ChgPanel);
            this.Controls.Add(this.UltraFormDockArea3);
            this.Controls.Add(this.UltraFormDockArea4);
            this.Controls.Add(this.UltraFormDockArea1);
            this.Controls.Add(this.UltraFormDockArea2);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PmtRegView";
            this.Size = new System.Drawing.Size(1024, 768);
            this.UltraTabPageControl1.ResumeLayout(false);
            this.PaymentPanel.ResumeLayout(false);
            this.PaymentPanel.PerformLayout();
            this.SwipePanel.ResumeLayout(false);
            this.SwipePanel.PerformLayout();
            this.OptionPanel.ResumeLayout(false);
            this.OptionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiptEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnFileEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatPmtDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatPmtMethodEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditEditor)).EndInit();
            this.UltraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CreditGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
            this.FlowLayoutPanel1.ResumeLayout(false);
            this.FlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaseEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayoutManager)).EndInit();
            this.ChgPanel.ResumeLayout(false);
            this.InfoPanel.ResumeLayout(false);
            this.InfoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabPatient)).EndInit();
            this.TabPatient.ResumeLayout(false);
            this.ChgHeaderPanel.ResumeLayout(false);
            this.ChgHeaderPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code
    }
}
