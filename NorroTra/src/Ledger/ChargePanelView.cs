/*
 * Hosts a charge grid and, on demand, a payment detail editor docked to the right for entering an
 * adjustment or write-off against one charge row. Initialize creates the grid lazily and re-raises
 * its menu and date events unchanged, so it must run before any member that forwards to the grid.
 * ShowDetail fills the reusable editor from the chosen row and from the last reasons and notes
 * remembered in Constants. The editor's Finished, NextCharge and PrevCharge events call SavePmt,
 * which inserts the payment and its charge link, raises OnRefreshLedger, and then waits until
 * Refreshing is set back to false through its public setter. Next and Prev then reopen the editor
 * on the nearest row that still has a positive balance.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Ledger
{
    public class ChargePanelView : UserControl, ILedgerGridView
    {
        #region Fields

        /// <summary>
        /// Stays null until the first Initialize call; Key, Grid, Rows, SetDateRange and every
        /// other forwarding member throw before then.
        /// </summary>
        private ChargeGridView MyGrid;
        /// <summary>
        /// Created on the first ShowDetail and reused for later rows; it is rebuilt only if it has
        /// been disposed.
        /// </summary>
        private NorroTra.Modules.Payments.PmtDetailView PmtDet;
        /// <summary>
        /// Copied into the grid only during Initialize, so set it before calling Initialize; it
        /// also decides whether ShowDetail labels the code as Item or CPT Code.
        /// </summary>
        private int _PatientID;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.Panel GridPanel;
        private System.Windows.Forms.Panel DetailControlPanel;
        private Infragistics.Win.Misc.UltraLabel DetailLabel;

        #endregion Fields

        #region Public Events

        public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
        public event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
        public event EventHandler OnDateChanged;
        public event EventHandler OnRefreshLedger;
        #endregion Public Events

        #region Current

        public ChargePanelView()
        {
            InitializeComponent();
        }

        #endregion Current

        #region Public Properties

        public LedgerTab Key { get { return MyGrid.Key; } }
        public Infragistics.Win.UltraWinGrid.UltraGrid Grid { get { return MyGrid.Grid; } }
        public UltraGridLayout DisplayLayout { get { return MyGrid.Grid.DisplayLayout; } }
        public RowsCollection Rows { get { return MyGrid.Grid.Rows; } }
        public int RowCount { get { return MyGrid.Grid.Rows.Count; } }

        public IReportDateRange DateRangeControl { get { return MyGrid.DateRangeControl; } }
        public int PatientID { get { return _PatientID; } set { _PatientID = value; } }

        /// <summary>
        /// SavePmt sets this to true before raising OnRefreshLedger and then blocks while it stays
        /// true, so a refresh handler has to set it back to false.
        /// </summary>
        public bool Refreshing { get; set; }

        #endregion Public Properties

        #region Public Methods
        public void Initialize(CydeVo.LedgerTab key, DateRange date_range)
        {
            // The null check makes repeated Initialize calls reuse one grid, so the handlers below
            // are attached only once.
            if (MyGrid == null)
            {
                // Grid
                this.MyGrid = new NorroTra.Modules.Ledger.ChargeGridView();
                this.MyGrid.Dock = System.Windows.Forms.DockStyle.Fill;

                this.GridPanel.Controls.Add(this.MyGrid);

                this.MyGrid.OnShowPatientPopupMenu += new System.EventHandler<IdEventArgs>(MyGrid_OnShowPatientPopupMenu);
                this.MyGrid.OnShowPopupMenu += new System.EventHandler<GridMenuEventArgs>(MyGrid_OnShowPopupMenu);
                this.MyGrid.OnPopupMenuToolClick += MyGrid_OnPopupMenuToolClick;
                this.MyGrid.OnDateChanged += new System.EventHandler(this.MyGrid_OnDateChanged);
                // End of Grid

            }

            // This runs on every call, so each call pushes the new tab key, date range and current
            // PatientID into the grid.
            MyGrid.Initialize(key, date_range);
            MyGrid.PatientID = PatientID;
        }

        public void SetDateRange(DateRange date_range)
        {
            MyGrid.SetDateRange(date_range);
        }

        public void SizeGrid()
        {
            MyGrid.SizeGrid();
        }

        public void LoadData(System.Collections.Generic.List<CydeVo.Model.LedgerCharge> charges, int id)
        {
            MyGrid.LoadData(charges, id);
        }

        public void LoadTotals(int PatientID, int PatientCaseID, int FinCatID, bool IncludeVisits)
        {
            MyGrid.LoadTotals(PatientID, PatientCaseID, FinCatID, IncludeVisits);
        }

        public void AdjMode(bool value)
        {
            MyGrid.AdjMode(value);
        }

        public void ShowDetail(UltraGridRow ChgRow, PmtType paymentType)
        {
            try
            {
                // Adjustment mode stays on while the editor is open; PmtDet_Finished turns it off
                // again.
                AdjMode(true);
                ChgRow.Activate();

                if (PmtDet == null || PmtDet.IsDisposed)
                {
                    this.PmtDet = new NorroTra.Modules.Payments.PmtDetailView();

                    this.DetailControlPanel.Controls.Add(this.PmtDet);
                    this.PmtDet.Dock = System.Windows.Forms.DockStyle.Left;

                    this.PmtDet.Finished += new System.EventHandler<BoolEventArgs>(PmtDet_Finished);
                    PmtDet.NextCharge += new System.EventHandler<ZendeTor.BoolEventArgs>(PmtDet_NextCharge);
                    PmtDet.PrevCharge += new System.EventHandler<ZendeTor.BoolEventArgs>(PmtDet_PrevCharge);
                }

                // For example, an Adjustment on a row with charge ID 42 reads as that type's
                // description followed by "for Charge # 42".
                DetailLabel.Text = string.Format("{0} for Charge # {1}", Constants.GetPmtTypeDescription((int)paymentType), ChgRow.GChargeID());
                this.PmtDet.Initialize(paymentType, ChgRow.GPatientID());
                // Run before the fields are filled so Prev and Next are enabled only when another
                // row still has a positive balance.
                SetNav(ChgRow);

                PmtDet.DoneButtonLabel = "&Apply";
                PmtDet.FieldsVisible_Unapply = false;
                PmtDet.FieldsVisible_Prev = true;
                PmtDet.NextVisible = true;
                PmtDet.PrevVisible = true;
                PmtDet.FieldsVisible_New = true;
                PmtDet.InvoiceID = ChgRow.GInvoiceID();
                PmtDet.ChargeID = ChgRow.GChargeID();
                PmtDet.DOS = ChgRow.GChargeDate().ToShortDateString();

                // A positive PatientID shows the row's item; zero or a negative value shows its
                // CPT code.
                if (PatientID > 0)
                {
                    PmtDet.CodeLbl = "Item";
                    PmtDet.Code = ChgRow.GItem();
                }
                else
                {
                    PmtDet.CodeLbl = "CPT Code";
                    PmtDet.Code = ChgRow.GCptCode();
                }

                PmtDet.PrevPmt = ChgRow.GDec("Paid");
                PmtDet.PrevAdj = ChgRow.GDec("Adj");
                PmtDet.PrevWO = ChgRow.GDec("WriteOff");
                PmtDet.CurrentBal = ChgRow.ChgRowCurrentBal();

                // Because the editor is reused, amounts and notes from the previous charge are
                // cleared before Balance recomputes from the prior paid, adjusted and write-off
                // values.
                PmtDet.Adjust = 0;
                PmtDet.AdjNote = "";
                PmtDet.WriteOff = 0;
                PmtDet.WONote = "";
                PmtDet.Balance();

                // SavePmt reads the FieldsVisible_Adj and FieldsVisible_WO flags chosen here to
                // decide which amount, method, note and reason it saves.
                switch (paymentType)
                {
                    case PmtType.Adjustment:
                        PmtDet.FieldsVisible_Adj = true;
                        PmtDet.FieldsVisible_WO = false;

                        // A reason ID of zero or less means none has been remembered yet, so the
                        // editor keeps its own default.
                        if (Constants.LastAdjReasonID > 0) { PmtDet.AdjReasonID = Constants.LastAdjReasonID; }
                        PmtDet.AdjNote = Constants.LastAdjNote;
                        break;

                    case PmtType.WriteOff:
                        PmtDet.FieldsVisible_Adj = false;
                        PmtDet.FieldsVisible_WO = true;

                        // The write-off starts at the whole current balance, so a charge with
                        // 35.00 outstanding opens with 35.00 to write off.
                        PmtDet.WriteOff = ChgRow.ChgRowCurrentBal();
                        if (Constants.LastWoReasonID > 0) { PmtDet.WoReasonID = Constants.LastWoReasonID; }
                        PmtDet.WONote = Constants.LastWoNote;
                        break;
                }

                DetailPanel.Width = 520; // Enough width for all fields

                DetailPanel.Visible = true;
                PmtDet.Focus();
            }
            catch (Exception ex) { Methods.DisplayEx("ChargePanelView.ShowDetail", ex.Message, false); }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Returns true when nothing needs saving or once the save and refresh have run; returns
        /// false when the reason check fails, the user declines, InsertPayment returns 0, or an
        /// exception is shown.
        /// </summary>
        private bool SavePmt()
        {
            int ChargeID = 0;

            int id = 0;
            decimal dDef = 0;
            decimal dAmount = 0;

            string s = "";

            dAmount = default(decimal);
            dDef = default(decimal);

            try
            {
                // Adjustment fields are checked first, so when both flags are set the write-off
                // values are ignored.
                if (PmtDet.FieldsVisible_Adj)
                {
                    if (!PmtDet.CheckAdjReason())
                    {
                        PmtDet.FocusOnReason();
                        return false;
                    }

                    dAmount = PmtDet.Adjust;
                    // Despite the variable name this holds the method ID; the charge itself is
                    // taken from PmtDet.ChargeID.
                    ChargeID = PmtDet.AdjMethodID;
                    s = PmtDet.AdjNote;

                    int reasonID = PmtDet.AdjReasonID;
                    // The reason and note are remembered before the confirmation prompt, so a
                    // declined prompt still changes what the next ShowDetail prefills.
                    Constants.LastAdjReasonID = reasonID;
                    id = reasonID;

                    Constants.LastAdjNote = PmtDet.AdjNote;
                }
                else if (PmtDet.FieldsVisible_WO)
                {
                    if (!PmtDet.CheckWoReason())
                    {
                        PmtDet.FocusOnReason();
                        return false;
                    }

                    dAmount = PmtDet.WriteOff;
                    ChargeID = PmtDet.WoMethodID;
                    s = PmtDet.WONote;

                    int reasonID = PmtDet.WoReasonID;
                    Constants.LastWoReasonID = reasonID;
                    id = reasonID;

                    Constants.LastWoNote = PmtDet.WONote;
                }

                // dDef stays zero, so in practice a zero amount saves nothing and returns true,
                // letting Finished, Next and Prev carry on.
                if (dAmount == 0 && dDef == 0)
                {
                    return true;
                }

                // The amount is formatted as currency in the current culture, for example 12.5
                // appears as the culture's currency form of 12.50.
                if (Methods.GetYesNo($"Applying {dAmount:c} to Charge #{PmtDet.ChargeID}.\r\nAre you sure this is what you want to do?", "Apply Amount", false))
                {
                    // id now changes meaning from the reason ID passed in to the new payment's ID
                    // returned by the insert; 0 is treated as a failed insert.
                    id = Payments.PaymentHelpers.InsertPayment(PatientID, DateTime.Now.Date, ChargeID, dAmount, "", s, id, 0);

                    if (id == 0) { return false; }
                    
                    Success success = Payments.PaymentHelpers.InsertPmtCharge(id, PmtDet.ChargeID, dAmount, 0, "");
                    // When linking the payment to the charge fails, its reason is shown if one is
                    // given, and the method still goes on to refresh and return true.
                    if (success.Value == false)
                    {
                        if (success.Reason.Length > 0)
                        {
                            Methods.DisplayEx("ChargePanelView.SavePmt.InsertPmtCharge", success.Reason, false);
                        }
                    }
                    Refreshing = true; // don't let other messages through!
                    OnRefreshLedger?.Invoke(this, EventArgs.Empty);

                    // The worker thread only polls Refreshing, while this UI thread pumps messages
                    // every 200 ms so the refresh handlers can run during the wait.
                    System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(WaitForRefresh));
                    t.Start();

                    while (t.IsAlive)
                    {
                        System.Threading.Thread.Sleep(200);
                        System.Windows.Forms.Application.DoEvents();
                    }

                    // Shows the grid's row selectors again once the refresh has finished.
                    MyGrid.Grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
                    return true;
                }
            }
            catch (Exception ex) { Methods.DisplayEx("ChargePanelView.SavePmt", ex.Message, false); }

            return false;
        }

        /// <summary>
        /// Scans every row twice. Prev is enabled if any earlier row has Balance above zero, and
        /// Next if any later row does; with balances 0, 10, 0 and the current row at index 2, Prev
        /// is on and Next is off.
        /// </summary>
        private void SetNav(UltraGridRow currentRow)
        {
            // With no data source both buttons keep whatever state they had before.
            if (MyGrid.Grid.DataSource == null) { return; }

            try
            {
                PmtDet.PrevEnabled = false;
                foreach (UltraGridRow row in MyGrid.Rows)
                {
                    if (row.Index < currentRow.Index && row.GDec("Balance") > 0)
                    {
                        PmtDet.PrevEnabled = true;
                    }
                }

                PmtDet.NextEnabled = false;
                foreach (UltraGridRow row in MyGrid.Rows)
                {
                    if (row.Index > currentRow.Index && row.GDec("Balance") > 0)
                    {
                        PmtDet.NextEnabled = true;
                    }
                }
            }
            catch (Exception ex) { Methods.DisplayEx("ChargePanelView.SetNav", ex.Message, false); }
        }

        /// <summary>
        /// Runs on the worker thread started by SavePmt and ends once Refreshing turns false.
        /// </summary>
        private void WaitForRefresh()
        {
            while (Refreshing)
            {
                System.Threading.Thread.Sleep(200);
                System.Windows.Forms.Application.DoEvents();
            }
        }

        #endregion Private Methods

        #region EventHandling

        /// <summary>
        /// The editor's handlers are detached before it is disposed; none of this cleanup runs when
        /// components is null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                if (MyGrid != null && !MyGrid.IsDisposed)
                {
                    MyGrid.Dispose();
                }

                if (PmtDet != null)
                {
                    PmtDet.Finished -= PmtDet_Finished;
                    PmtDet.NextCharge -= PmtDet_NextCharge;
                    PmtDet.PrevCharge -= PmtDet_PrevCharge;
                    PmtDet.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// A true Value means Apply was pressed. If the save fails the panel stays open and
        /// adjustment mode stays on so the entry can be corrected.
        /// </summary>
        private void PmtDet_Finished(object sender, BoolEventArgs e)
        {
            if (e.Value)
            {
                this.ShowWaitCursor();
                if (!SavePmt())
                {
                    this.ShowDefaultCursor();
                    return;
                }
                this.ShowDefaultCursor();
            }

            DetailPanel.Visible = false;
            // The grid is resized only after an applied save, not after a cancel.
            if (e.Value) { SizeGrid(); }
            AdjMode(false);
        }

        /// <summary>
        /// Saves first and stays on the current charge if that fails. It then finds the row with
        /// the editor's charge ID and opens the first later row with a positive balance, for
        /// example skipping index 4 with balance 0 to reach index 5 with 12.00; if no such row
        /// exists the editor stays on the saved charge.
        /// </summary>
        private void PmtDet_NextCharge(object sender, BoolEventArgs e)
        {
            int rowIndex = -1; // well outside grid :)

            this.ShowWaitCursor();
            if (!SavePmt()) { this.ShowDefaultCursor(); return; }
            this.ShowDefaultCursor();

            e.Value = true;

            try
            {
                foreach (UltraGridRow row in MyGrid.Rows)
                {
                    if (row.GChargeID() == PmtDet.ChargeID)
                    {
                        rowIndex = row.Index; break;
                    }
                }

                if (rowIndex > -1)
                {
                    foreach (UltraGridRow row in MyGrid.Rows)
                    {
                        // The non-short-circuit & reads GBalance on every row, but it yields the
                        // same rows as && would.
                        if (row.Index >= rowIndex+1 & row.GBalance() > 0)
                        {
                            ShowDetail(row, PmtDet.PmtType);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex) { Methods.DisplayEx("ChargePanelView.PmtDet_NextCharge", ex.Message, false); }
        }

        /// <summary>
        /// Mirrors PmtDet_NextCharge but walks backward from the row just before the current charge
        /// down to index 0.
        /// </summary>
        private void PmtDet_PrevCharge(object sender, BoolEventArgs e)
        {
            int rowIndex = -1; // well outside grid :)

            this.ShowWaitCursor();
            if (!SavePmt()) { this.ShowDefaultCursor(); return; }
            this.ShowDefaultCursor();


            e.Value = true;

            try
            {
                foreach (UltraGridRow row in MyGrid.Rows)
                {
                    if (row.GChargeID() == PmtDet.ChargeID)
                    {
                        rowIndex = row.Index; break;
                    }
                }

                if (rowIndex > -1)
                {
                    for (int i = rowIndex - 1; i >= 0; i--)
                    {
                        UltraGridRow row = MyGrid.Rows[i];
                        if (row.GBalance() > 0)
                        {
                            ShowDetail(row, PmtDet.PmtType);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex) { Methods.DisplayEx("ChargePanelView.PmtDet_PrevCharge", ex.Message, false); }
        }

        /// <summary>
        /// The original sender is passed through, so listeners see the grid, not this panel, as the
        /// sender.
        /// </summary>
        private void MyGrid_OnShowPatientPopupMenu(object sender, IdEventArgs e)
        {
            OnShowPatientPopupMenu?.Invoke(sender, e);
        }

        private void MyGrid_OnShowPopupMenu(object sender, GridMenuEventArgs e)
        {
            OnShowPopupMenu?.Invoke(sender, e);
        }

        private void MyGrid_OnPopupMenuToolClick(object sender, GridMenuToolClickEventArgs e)
        {
            OnPopupMenuToolClick?.Invoke(sender, e);
        }

        private void MyGrid_OnDateChanged(object sender, EventArgs e)
        {
            OnDateChanged?.Invoke(sender, e);
        }
        #endregion EventHandling

        #region Component Designer generated code

        /// <summary>
        /// GridPanel fills the control while DetailPanel is docked right and starts hidden.
        /// DetailPanel is added last, so WinForms docks it first and GridPanel takes the remaining
        /// width; inside DetailPanel the label sits on top and the editor panel fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailControlPanel = new System.Windows.Forms.Panel();
            this.DetailLabel = new Infragistics.Win.Misc.UltraLabel();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.DetailPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Controls.Add(this.DetailControlPanel);
            this.DetailPanel.Controls.Add(this.DetailLabel);
            this.DetailPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.DetailPanel.Location = new System.Drawing.Point(365, 0);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(659, 768);
            this.DetailPanel.TabIndex = 0;
            this.DetailPanel.Visible = false;
            // 
            // DetailControlPanel
            // 
            this.DetailControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailControlPanel.Location = new System.Drawing.Point(0, 19);
            this.DetailControlPanel.Name = "DetailControlPanel";
            this.DetailControlPanel.Size = new System.Drawing.Size(659, 749);
            this.DetailControlPanel.TabIndex = 3;
            // 
            // DetailLabel
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.DetailLabel.Appearance = appearance1;
            this.DetailLabel.AutoSize = true;
            this.DetailLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DetailLabel.Location = new System.Drawing.Point(0, 0);
            this.DetailLabel.Name = "DetailLabel";
            this.DetailLabel.Size = new System.Drawing.Size(659, 19);
            this.DetailLabel.StyleSetName = "LargeMenuHeader";
            this.DetailLabel.TabIndex = 2;
            this.DetailLabel.Text = "[Description]";
            // 
            // GridPanel
            // 
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 0);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(365, 768);
            this.GridPanel.TabIndex = 1;
            // 
            // ChargePanelView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.DetailPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ChargePanelView";
            this.Size = new System.Drawing.Size(1024, 768);
            this.DetailPanel.ResumeLayout(false);
            this.DetailPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
