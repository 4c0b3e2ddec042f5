using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Ionic.Zip;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.Contracts
{
    public class MembershipView : UserControl
    {
        #region "CODE"

        public MembershipView()
        {
            InitializeComponent();
        }

        #region "PROPERTIES"

        public int PaymentProfileID
        {
            get
            {
                if (this.PaymentMethodEditor.SelectedRow != null)
                    return this.PaymentMethodEditor.SelectedRow.GId();
                return 0;
            }
            set
            {
                foreach (UltraGridRow theRow in this.PaymentMethodEditor.Rows)
                {
                    if (theRow.GId() == value)
                    {
                        this.PaymentMethodEditor.SelectedRow = theRow;
                        break;
                    }
                }
            }
        }

        public int PaymentMethodID
        {
            get
            {
                if (this.PaymentMethodEditor.Value != null)
                    return (int)this.PaymentMethodEditor.Value;
                return 0;
            }
            set
            {
                this.PaymentMethodEditor.Value = value;
            }
        }

        private ZendeTor.IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        private ZendeTor.ILocationData MyLoc
        {
            get
            {
                return this.TheUser.Location;
            }
        }

        private int PatientID { get; set; }

        private ZendeTor.IPatientData PatientData
        {
            get
            {
                return this.MyLoc.GetMyPatient(this.PatientID);
            }
        }

        #endregion

        #region "METHODS"

        public void LoadPaymentMethods(int paymentProfileId = 0)
        {
            var colPaymentMethods = new List<ZendeTor.PaymentMethod>();
            foreach (var pp in this.PatientData.GetPaymentProfiles(false))
            {
                colPaymentMethods.Add(new ZendeTor.PaymentMethod(pp.ID, this.MyLoc.PatCcMethodId, pp.PaymentMethod + " ***" + pp.AccountNo.Right(4)));
            }
            if (colPaymentMethods.Count == 0)
            {
                this.PaymentMethodEditor.Enabled = false;
            }
            else
            {
                this.PaymentMethodEditor.Enabled = true; ;
                var pmTbl = new DataTable();
                pmTbl.AddIdColumn();
                pmTbl.AddStringColumn("Description");
                pmTbl.Rows.Add(0, "Default");
                foreach (var pm in colPaymentMethods)
                {
                    pmTbl.Rows.Add(pm.PaymentProfileID, pm.Description);
                }
                this.PaymentMethodEditor.SetGridDt(pmTbl);
                if (paymentProfileId > 0)
                {
                    if (colPaymentMethods.Any(x => x.PaymentProfileID == paymentProfileId))
                    {
                        this.PaymentProfileID = paymentProfileId;
                        return;
                    }
                }
                this.PaymentProfileID = 0;
            }
        }

        public void Initialize(int patientId)
        {
            this.PatientID = patientId;
            var myMembership = this.PatientData.GetMembership(false);
            this.LoadPaymentMethods(myMembership.PaymentProfileID);
            //Fill in the display
            this.StartDateLabel.Text = myMembership.StartDate.NiceDate();
            this.AmountLabel.Text = myMembership.Amount.ToString("c");
            this.NextBillDateEditor.DateTime = myMembership.NextBillDate.Date;
            if (myMembership.Hold)
            {
                OnHold?.Invoke(this, new ZendeTor.BoolEventArgs(true));
                this.HoldButton.Text = "Take Off Hold";
            }
            if (!myMembership.Active)
            {
                OnInactive?.Invoke(this, EventArgs.Empty);
                this.InactiveButton.Visible = false;
            }
            //Charge History
            List<CydeVo.Model.MembershipCharge> colCharges;
            using (var db = new CydeVo.ContractBp(TheUser.ConnectionString))
            {
                colCharges = db.GetMembershipCharges(myMembership.ID);
            }
            if (colCharges.Count == 0)
            {
                this.HistoryLabel.Visible = this.HistoryGrid.Visible = false;
            }
            else
            {
                var chargeTbl = new DataTable();
                chargeTbl.AddDateColumn("BillDate");
                chargeTbl.AddDecColumn("Amount");
                chargeTbl.AddDateColumn("DraftDate");
                chargeTbl.AddBoolColumn("Success");
                chargeTbl.AddStringColumn("Reason");
                chargeTbl.AddIntColumn("ChargeID");
                chargeTbl.AddIntColumn("PmtID");
                foreach (var mC in colCharges)
                {
                    chargeTbl.Rows.Add(mC.BillDate, mC.Amount, mC.DraftDate, mC.Success == 1, mC.Reason, mC.ChargeID, mC.PmtID);
                }
                this.HistoryGrid.SetGridDt(chargeTbl);
            }
        }

        private void CheckSave()
        {
            var myMembership = this.PatientData.GetMembership(false);
            this.SaveButton.Visible = (myMembership.NextBillDate != this.NextBillDateEditor.DateTime || myMembership.PaymentProfileID != PaymentProfileID);
        }

        private void Save()
        {
            try
            {
                var membership = this.PatientData.GetMembership(false);
                using (var db = new CydeVo.ContractBp(this.TheUser.ConnectionString))
                {
                    if (membership.NextBillDate != this.NextBillDateEditor.DateTime)
                    {
                        db.UpdateMembershipNextBillDate(this.TheUser.UserLogin, membership.ID, this.NextBillDateEditor.DateTime);
                    }
                    if (membership.PaymentProfileID != this.PaymentProfileID)
                    {
                        db.UpdateMembershipPaymentProfile(this.TheUser.UserLogin, membership.ID, this.PaymentProfileID);
                    }
                }
                this.PatientData.GetMembership(true);
                this.SaveButton.Visible = false;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "MembershipView.Save");
            }
        }

        private void HoldOp()
        {
            string reason = "";
            try
            {
                var membership = this.PatientData.GetMembership(false);
                if (!membership.Hold)
                {
                    reason = Methods.GetReason(this.MyLoc.MembershipLabel + " Hold", "What is the reason for placing this " + this.MyLoc.MembershipLabel + " on hold?", "", "");
                    if (reason.Length == 0)
                    {
                        Methods.DisplayMsg("You must supply a reason for placing this " + this.MyLoc.MembershipLabel + " on hold.", this.MyLoc.MembershipLabel + " Hold", false);
                        return;
                    }
                }
                using (var db = new CydeVo.ContractBp(this.TheUser.ConnectionString))
                {
                    db.MembershipHold(this.TheUser.UserLogin, membership.ID, !membership.Hold, reason);
                }
                membership = this.PatientData.GetMembership(true);
                OnHold?.Invoke(this, new ZendeTor.BoolEventArgs(membership.Hold));
                this.HoldButton.Text = membership.Hold ? "Take Off Hold" : "Place On Hold";
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "MembershipView.Hold");
            }
        }

        private void InactiveOp()
        {
            string reason = "";
            try
            {
                var membership = this.PatientData.GetMembership(false);
                reason = Methods.GetReason("Deactivate " + this.MyLoc.MembershipLabel, "What is the reason for deactivating this " + this.MyLoc.MembershipLabel + "?", "", "");
                if (reason.Length == 0)
                {
                    Methods.DisplayMsg("You must supply a reason for deactivating this " + this.MyLoc.MembershipLabel + ".", "Deactivate " + this.MyLoc.MembershipLabel, false);
                    return;
                }
                using (var db = new CydeVo.ContractBp(this.TheUser.ConnectionString))
                {
                    db.MembershipInactive(this.TheUser.UserLogin, membership.ID, reason);
                }
                this.PatientData.GetMembership(true);
                OnInactive?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "MembershipView.Inactive");
            }
        }

        #endregion

        #region "EVENT HANDLERS"

        public event EventHandler<ZendeTor.BoolEventArgs> OnHold;

        public event EventHandler OnInactive;

        public event EventHandler OnAddPaymentMethod;

        private void PaymentMethodEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideGridCols(0);
            e.Layout.ShowGridCols("Description");
            e.Layout.Bands[0].ColHeadersVisible = false;
            this.PaymentMethodEditor.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
            this.PaymentMethodEditor.DropDownButtonDisplayStyle = this.PaymentMethodEditor.Rows.Count == 0 ? ButtonDisplayStyle.OnMouseEnter : ButtonDisplayStyle.Always;
        }

        private void NextBillDateEditor_ValueChanged(object sender, EventArgs e)
        {
            this.CheckSave();
        }

        private void PaymentMethodEditor_ValueChanged(object sender, EventArgs e)
        {
            this.CheckSave();
        }

        private void HistoryGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            band.HideGridCols();
            band.ShowGridCols("BillDate", "Amount", "DraftDate", "Success", "Reason", "ChargeID", "PmtID");
            band.FormatDateColumn("BillDate", "Bill Date", Infragistics.Win.UltraWinGrid.ColumnStyle.Date);
            band.FormatCurrencyColumn("Amount");
            band.FormatDateColumn("DraftDate", "Draft Date", Infragistics.Win.UltraWinGrid.ColumnStyle.Date);
            band.FormatFuncCol("ChargeID", "Charge #", Methods.GetAppImage("charge_flag"));
            band.FormatFuncCol("PmtID", "Payment #", Methods.GetAppImage("payment_flag"));
            ((UltraGrid)sender).SizeUltraGrid(true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
        }
        private void HoldButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.HoldOp();
            this.ShowDefaultCursor();
        }

        private void InactiveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.InactiveOp();
            this.ShowDefaultCursor();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.Save();
            this.ShowDefaultCursor();
        }

        private void HistoryGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (this.PopupMenu != null)
            {
                this.PopupMenu.ToolClick -= this.PopupMenu_ToolClick;
                this.PopupMenu.Dispose();
                this.PopupMenu = null;
            }
            this.PopupMenu = new NorroTra.Modules.Common.PopupMenu();
            this.PopupMenu.ToolClick += this.PopupMenu_ToolClick;
            if (e.Cell.Column.Key == "ChargeID")
            {
                this.PopupMenu.SourceKey = "charge";
                this.TheUser.MainPresenter.LoadChargeFunc(this.PopupMenu, this.HistoryGrid, "membership", e.Cell.Row.GChargeID(), this.Font, "charge");
            }
            else if (e.Cell.Column.Key == "PmtID")
            {
                this.PopupMenu.SourceKey = "payment";
                this.TheUser.MainPresenter.LoadPmtFunc(this.PopupMenu, this.HistoryGrid, this.Font, "payment", e.Cell.Row.GPmtID());
            }
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                if (this.PopupMenu.SourceKey.IsEqual("charge"))
                {
                    this.TheUser.MainPresenter.ChargeFuncHandler(this.PopupMenu, e.Tool.Key, "", this.ParentForm);
                }
                else if (this.PopupMenu.SourceKey.IsEqual("payment"))
                {
                    this.TheUser.MainPresenter.PmtFuncHandler(e.Tool.Key, this.PopupMenu, this);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("MembershipView.FuncClick", ex.Message, false);
            }
            this.ShowDefaultCursor();
        }

        private void AddPaymentMethodButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnAddPaymentMethod?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        #endregion

        #region "DISPOSE"

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
                if (this.PopupMenu != null)
                {
                    this.PopupMenu.ToolClick -= this.PopupMenu_ToolClick;
                    this.PopupMenu.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #region "PRIVATES"
        private IContainer components;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel1;
        private UltraDateTimeEditor NextBillDateEditor;
        private UltraCombo PaymentMethodEditor;
        private UltraLabel ultraLabel7;
        private UltraLabel HistoryLabel;
        private UltraGrid HistoryGrid;
        private UltraButton HoldButton;
        private UltraButton InactiveButton;
        private UltraButton SaveButton;
        private UltraLabel StartDateLabel;
        private UltraLabel AmountLabel;
        private NorroTra.Modules.Common.PopupMenu PopupMenu;
        private UltraButton AddPaymentMethodButton;

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.NextBillDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.PaymentMethodEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.HistoryLabel = new Infragistics.Win.Misc.UltraLabel();
            this.HistoryGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.HoldButton = new Infragistics.Win.Misc.UltraButton();
            this.InactiveButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.StartDateLabel = new Infragistics.Win.Misc.UltraLabel();
            this.AmountLabel = new Infragistics.Win.Misc.UltraLabel();
            this.AddPaymentMethodButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.NextBillDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentMethodEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(19, 26);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel3.StyleSetName = "LargeMenuHeader";
            this.ultraLabel3.TabIndex = 8;
            this.ultraLabel3.Text = "Start Date";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(19, 59);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(115, 19);
            this.ultraLabel4.StyleSetName = "LargeMenuHeader";
            this.ultraLabel4.TabIndex = 12;
            this.ultraLabel4.Text = "Monthly Charge";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(19, 96);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(99, 19);
            this.ultraLabel1.StyleSetName = "LargeMenuHeader";
            this.ultraLabel1.TabIndex = 14;
            this.ultraLabel1.Text = "Next Bill Date";
            // 
            // NextBillDateEditor
            // 
            this.NextBillDateEditor.DateTime = new System.DateTime(2019, 2, 25, 0, 0, 0, 0);
            this.NextBillDateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.NextBillDateEditor.Location = new System.Drawing.Point(159, 92);
            this.NextBillDateEditor.Margin = new System.Windows.Forms.Padding(7);
            this.NextBillDateEditor.Name = "NextBillDateEditor";
            this.NextBillDateEditor.Size = new System.Drawing.Size(100, 26);
            this.NextBillDateEditor.TabIndex = 13;
            this.NextBillDateEditor.Value = new System.DateTime(2019, 2, 25, 0, 0, 0, 0);
            this.NextBillDateEditor.ValueChanged += new System.EventHandler(this.NextBillDateEditor_ValueChanged);
            // 
            // PaymentMethodEditor
            // 
            this.PaymentMethodEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.PaymentMethodEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.PaymentMethodEditor.DisplayMember = "Description";
            this.PaymentMethodEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.PaymentMethodEditor.Location = new System.Drawing.Point(159, 132);
            this.PaymentMethodEditor.Margin = new System.Windows.Forms.Padding(7);
            this.PaymentMethodEditor.Name = "PaymentMethodEditor";
            this.PaymentMethodEditor.Size = new System.Drawing.Size(100, 27);
            this.PaymentMethodEditor.TabIndex = 25;
            this.PaymentMethodEditor.ValueMember = "ID";
            this.PaymentMethodEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PaymentMethodEditor_InitializeLayout);
            this.PaymentMethodEditor.ValueChanged += new System.EventHandler(this.PaymentMethodEditor_ValueChanged);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(19, 136);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(122, 19);
            this.ultraLabel7.StyleSetName = "LargeMenuHeader";
            this.ultraLabel7.TabIndex = 27;
            this.ultraLabel7.Text = "Payment Method";
            // 
            // HistoryLabel
            // 
            this.HistoryLabel.AutoSize = true;
            this.HistoryLabel.Location = new System.Drawing.Point(301, 24);
            this.HistoryLabel.Name = "HistoryLabel";
            this.HistoryLabel.Size = new System.Drawing.Size(54, 19);
            this.HistoryLabel.StyleSetName = "LargeMenuHeader";
            this.HistoryLabel.TabIndex = 28;
            this.HistoryLabel.Text = "History";
            // 
            // HistoryGrid
            // 
            this.HistoryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HistoryGrid.Location = new System.Drawing.Point(301, 49);
            this.HistoryGrid.Name = "HistoryGrid";
            this.HistoryGrid.Size = new System.Drawing.Size(397, 283);
            this.HistoryGrid.StyleSetName = "WhiteGrid";
            this.HistoryGrid.TabIndex = 29;
            this.HistoryGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.HistoryGrid_InitializeLayout);
            this.HistoryGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.HistoryGrid_ClickCellButton);
            // 
            // HoldButton
            // 
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HoldButton.Appearance = appearance35;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.HoldButton.HotTrackAppearance = appearance32;
            this.HoldButton.Location = new System.Drawing.Point(95, 182);
            this.HoldButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.HoldButton.Name = "HoldButton";
            this.HoldButton.Size = new System.Drawing.Size(164, 29);
            this.HoldButton.TabIndex = 30;
            this.HoldButton.Text = "Place On Hold";
            this.HoldButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.HoldButton.Click += new System.EventHandler(this.HoldButton_Click);
            // 
            // InactiveButton
            // 
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.InactiveButton.Appearance = appearance36;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.InactiveButton.HotTrackAppearance = appearance30;
            this.InactiveButton.Location = new System.Drawing.Point(95, 217);
            this.InactiveButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.InactiveButton.Name = "InactiveButton";
            this.InactiveButton.Size = new System.Drawing.Size(164, 29);
            this.InactiveButton.TabIndex = 31;
            this.InactiveButton.Text = "Deactivate";
            this.InactiveButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.InactiveButton.Click += new System.EventHandler(this.InactiveButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance39.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance39.Image = global::NorroTra.Properties.Resources.save_red;
            this.SaveButton.Appearance = appearance39;
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.SaveButton.HotTrackAppearance = appearance37;
            this.SaveButton.Location = new System.Drawing.Point(159, 269);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 29);
            this.SaveButton.TabIndex = 32;
            this.SaveButton.Text = "Save";
            this.SaveButton.Visible = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // StartDateLabel
            // 
            this.StartDateLabel.AutoSize = true;
            this.StartDateLabel.Location = new System.Drawing.Point(159, 26);
            this.StartDateLabel.Margin = new System.Windows.Forms.Padding(7);
            this.StartDateLabel.Name = "StartDateLabel";
            this.StartDateLabel.Size = new System.Drawing.Size(84, 19);
            this.StartDateLabel.TabIndex = 33;
            this.StartDateLabel.Text = "[Start Date]";
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSize = true;
            this.AmountLabel.Location = new System.Drawing.Point(159, 59);
            this.AmountLabel.Margin = new System.Windows.Forms.Padding(7);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(84, 19);
            this.AmountLabel.TabIndex = 34;
            this.AmountLabel.Text = "[Start Date]";
            // 
            // AddPaymentMethodButton
            // 
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance40.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance40.Image = global::NorroTra.Properties.Resources.plus;
            this.AddPaymentMethodButton.Appearance = appearance40;
            this.AddPaymentMethodButton.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.AddPaymentMethodButton.HotTrackAppearance = appearance38;
            this.AddPaymentMethodButton.Location = new System.Drawing.Point(269, 133);
            this.AddPaymentMethodButton.Name = "AddPaymentMethodButton";
            this.AddPaymentMethodButton.Size = new System.Drawing.Size(25, 25);
            this.AddPaymentMethodButton.StyleSetName = "ButtonLink";
            this.AddPaymentMethodButton.TabIndex = 35;
            this.AddPaymentMethodButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.AddPaymentMethodButton.Click += new System.EventHandler(this.AddPaymentMethodButton_Click);
            // 
            // MembershipView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.AddPaymentMethodButton);
            this.Controls.Add(this.AmountLabel);
            this.Controls.Add(this.StartDateLabel);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.HoldButton);
            this.Controls.Add(this.InactiveButton);
            this.Controls.Add(this.HistoryGrid);
            this.Controls.Add(this.HistoryLabel);
            this.Controls.Add(this.PaymentMethodEditor);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.NextBillDateEditor);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MembershipView";
            this.Size = new System.Drawing.Size(720, 348);
            ((System.ComponentModel.ISupportInitialize)(this.NextBillDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentMethodEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
