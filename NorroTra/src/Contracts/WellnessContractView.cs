/*
 * Lists a patient's wellness contracts in a grid backed by an UltraDataSource and shows the active
 * contract's figures and action buttons beside it. Initialize must run first, because every lookup
 * goes through PatientData, which is keyed by PatientID. LoadList fills the rows, and activating a
 * row runs LoadContract, which reads CurrentID. The hold and cancel actions write through
 * ContractBp, then Reload refreshes the location's copy and rebuilds the list. Editing and hiding
 * the view are left to the host through OnEdit and OnHide.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Contracts
{
    /// <summary>
    /// The patient's wellness club contracts, listed as BalanceContractView lists balance
    /// contracts: pick one to see its amounts, then edit it, put it on hold or cancel it.
    /// </summary>
    public class WellnessContractView : UserControl
    {
        private IContainer components;
        private UltraGrid ContractGrid;
        private UltraDataSource ContractListDataSource;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel6;
        private UltraLabel AmountLabel;
        private UltraLabel MonthlyLabel;
        private UltraLabel VisitsLabel;
        private UltraLabel MonthsLabel;
        private UltraButton HoldButton;
        private UltraButton EditButton;
        private UltraButton DeleteButton;

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }
        private int PatientID { get; set; }
        /// <summary>
        /// Looked up from the location on every read, so it follows the PatientID set by
        /// Initialize; before that PatientID is 0.
        /// </summary>
        private IPatientData PatientData
        {
            get { return TheUser.Location.GetMyPatient(PatientID); }
        }
        private const string Title = "Wellness Club Contract";

        /// <summary>The active contract row's ID, 0 when no row is active.</summary>
        public int CurrentID
        {
            get { return ContractGrid.ActiveRow != null ? ContractGrid.ActiveRow.GId() : 0; }
        }
        public event EventHandler OnEdit;
        public event EventHandler OnHide;

        public WellnessContractView()
        {
            InitializeComponent();
        }
        public void Initialize(int patientId)
        {
            PatientID = patientId;
            LoadList();
        }

        /// <summary>
        /// id selects the row to reactivate after loading; reload fetches the list again.
        /// </summary>
        public void LoadList(int id = 0, bool reload = false)
        {
            // Rows are rebuilt from scratch on each load, and the grid is only told to reload its
            // data after all rows are added.
            ContractListDataSource.Rows.Clear();
            foreach (WellnessContract x in PatientData.GetWellnessContractList(reload))
            {
                // On hold wins over a date, and no next draft date means complete; a held contract
                // that has a date still shows "On Hold". ContractGrid_InitializeRow matches these
                // exact strings to colour rows, so renaming them changes the colouring.
                string nextDraftDate = x.Hold ? "On Hold" : x.NextDraftDate.HasValue ? x.NextDraftDate.Value.ToShortDateString() : "Complete";
                // Values go in the same order as the data source columns declared in
                // InitializeComponent: ID, Description, NextDraftDate, Void.
                ContractListDataSource.Rows.Add(x.ID, x.Mvp ? "MVP" : "Wellness", nextDraftDate, x.Void);
            }
            ContractGrid.Rows.Refresh(RefreshRow.ReloadData);
            // An id of 0 skips reselection; otherwise the first row with that ID is activated,
            // which lets AfterRowActivate refresh the detail labels.
            if (id > 0)
                foreach (UltraGridRow row in ContractGrid.Rows)
                    if (row.GId() == id)
                    { row.Activate(); break; }
        }

        private void LoadContract()
        {
            WellnessContract contract = PatientData.GetWellnessContract(CurrentID);
            // With no contract the labels keep whatever the previously shown contract put there.
            if (contract == null) return;
            // The "c" format uses the current culture; under a US culture, 50 with discount "10%"
            // shows "$50.00 (10%)".
            AmountLabel.Text = contract.Amount.ToString("c") + (string.IsNullOrEmpty(contract.Discount) ? "" : " (" + contract.Discount + ")");
            MonthlyLabel.Text = contract.MonthlyTotal.ToString("c");
            VisitsLabel.Text = string.Format("{0} accrued, {1} used", contract.Accrued, contract.Used);
            MonthsLabel.Text = contract.MonthsRemain.ToString();
            // Hold, edit and cancel are offered only for contracts that are neither complete nor
            // void.
            bool open = !contract.Complete && !contract.Void;
            HoldButton.Visible = EditButton.Visible = DeleteButton.Visible = open;
            HoldButton.Text = contract.Hold ? "Take Contract Off Hold" : "Place Contract On Hold";
        }

        /// <summary>Refreshes the patient's list and the location's copy after a change.</summary>
        private void Reload(int id)
        {
            // A freshly fetched list is handed to the location before the grid is rebuilt, and id
            // reactivates the changed contract.
            TheUser.Location.RefreshWellnessContracts(PatientID, PatientData.GetWellnessContractList(true));
            LoadList(id);
        }

        private void ToggleHold()
        {
            WellnessContract contract = PatientData.GetWellnessContract(CurrentID);
            if (contract == null) return;
            try
            {
                string reason = "";
                // A reason is asked for only when placing a hold; taking a hold off sends an empty
                // reason.
                if (!contract.Hold)
                    reason = Methods.GetValue("Reason for Hold", "Would you like to provide a reason for placing the contract on hold?", "", 100);
                using (ContractBp dataProc = new ContractBp(TheUser.ConnectionString))
                    dataProc.WellnessContractHold(contract.ID, !contract.Hold, TheUser.UserLogin, reason);
                // Reselecting the same contract lets LoadContract update the labels and the hold
                // button's text.
                Reload(contract.ID);
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "WellnessContractView.ToggleHold");
            }
        }

        /// <summary>
        /// A contract with payments drafted is voided with an optional reason; one with none is
        /// deleted. With no contract left the view asks to be hidden.
        /// </summary>
        private void CancelContract()
        {
            WellnessContract contract = PatientData.GetWellnessContract(CurrentID);
            if (contract == null) return;
            try
            {
                using (ContractBp dataProc = new ContractBp(TheUser.ConnectionString))
                {
                    // Declining either confirmation returns before any write and without reloading
                    // the list.
                    if (contract.Payments > 0)
                    {
                        if (!Methods.GetYesNo(string.Format("{0} payments have been drafted on this contract.  Are you certain you want to cancel the contract?", contract.Payments), Title))
                            return;
                        string msg = Methods.GetValue("Reason for Cancelling Contract", "Would you like to provide a reason for cancelling the contract?", "", 100);
                        dataProc.WellnessContractVoid(contract.ID, TheUser.UserLogin, msg);
                    }
                    else
                    {
                        if (!Methods.GetYesNo("Are you certain you want to delete the contract?", Title))
                            return;
                        dataProc.DeleteWellnessContract(contract.ID, TheUser.UserLogin);
                    }
                }
                // Passing 0 leaves no row reselected, because the cancelled contract may be gone
                // from the list.
                Reload(0);
                if (ContractListDataSource.Rows.Count == 0)
                    OnHide?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "WellnessContractView.CancelContract");
            }
        }

        private void HoldButton_Click(object sender, EventArgs e)
        {
            // ToggleHold catches its own exceptions, so the default cursor is also restored after
            // a failure.
            this.ShowWaitCursor();
            ToggleHold();
            this.ShowDefaultCursor();
        }
        private void EditButton_Click(object sender, EventArgs e)
        {
            OnEdit?.Invoke(this, EventArgs.Empty);
        }
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            CancelContract();
            this.ShowDefaultCursor();
        }
        private void ContractGrid_AfterRowActivate(object sender, EventArgs e)
        {
            LoadContract();
        }
        private void ContractGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Void is checked first, so a void contract greys out and strikes through even if it
            // is also on hold.
            if (e.Row.GBool("Void"))
            {
                e.Row.CellAppearance.FontData.Strikeout = DefaultableBoolean.True;
                e.Row.CellAppearance.ForeColor = Color.LightGray;
            }
            else if (e.Row.GString("NextDraftDate") == "On Hold")
                e.Row.CellAppearance.BackColor = Color.LightPink;
            else if (e.Row.GString("NextDraftDate") == "Complete")
                e.Row.CellAppearance.BackColor = Color.LightGray;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns and data source columns share the names ID, Description, NextDraftDate and
        /// Void, and the InitializeRow handler reads cells by these names. The label loop places
        /// each caption at x 372 and its value at x 520, with rows 35 pixels apart.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            UltraGridBand contractBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn contractIdColumn = new UltraGridColumn("ID");
            UltraGridColumn descriptionColumn = new UltraGridColumn("Description");
            UltraGridColumn nextDraftDateColumn = new UltraGridColumn("NextDraftDate");
            UltraGridColumn voidColumn = new UltraGridColumn("Void");
            UltraDataColumn contractIdDataColumn = new UltraDataColumn("ID");
            UltraDataColumn descriptionDataColumn = new UltraDataColumn("Description");
            UltraDataColumn nextDraftDateDataColumn = new UltraDataColumn("NextDraftDate");
            UltraDataColumn voidDataColumn = new UltraDataColumn("Void");
            ContractGrid = new UltraGrid();
            ContractListDataSource = new UltraDataSource(components);
            ultraLabel3 = new UltraLabel();
            ultraLabel4 = new UltraLabel();
            ultraLabel5 = new UltraLabel();
            ultraLabel6 = new UltraLabel();
            AmountLabel = new UltraLabel();
            MonthlyLabel = new UltraLabel();
            VisitsLabel = new UltraLabel();
            MonthsLabel = new UltraLabel();
            HoldButton = new UltraButton();
            EditButton = new UltraButton();
            DeleteButton = new UltraButton();
            ((ISupportInitialize)ContractGrid).BeginInit();
            ((ISupportInitialize)ContractListDataSource).BeginInit();
            SuspendLayout();
            // 
            // ContractGrid
            // 
            ContractGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            ContractGrid.DataSource = ContractListDataSource;
            ContractGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            contractIdColumn.Header.VisiblePosition = 1;
            contractIdColumn.Hidden = true;
            descriptionColumn.CellActivation = Activation.Disabled;
            descriptionColumn.Header.VisiblePosition = 2;
            nextDraftDateColumn.CellActivation = Activation.Disabled;
            nextDraftDateColumn.Header.Caption = "Next Draft";
            nextDraftDateColumn.Header.VisiblePosition = 0;
            voidColumn.Header.VisiblePosition = 3;
            voidColumn.Hidden = true;
            contractBand.Columns.AddRange(new object[] { contractIdColumn, descriptionColumn, nextDraftDateColumn, voidColumn });
            ContractGrid.DisplayLayout.BandsSerializer.Add(contractBand);
            ContractGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ContractGrid.Location = new Point(18, 18);
            ContractGrid.Name = "ContractGrid";
            ContractGrid.Size = new Size(336, 486);
            ContractGrid.TabIndex = 1;
            ContractGrid.InitializeRow += new InitializeRowEventHandler(ContractGrid_InitializeRow);
            ContractGrid.AfterRowActivate += new EventHandler(ContractGrid_AfterRowActivate);
            // 
            // ContractListDataSource
            // 
            contractIdDataColumn.DataType = typeof(int);
            voidDataColumn.DataType = typeof(bool);
            ContractListDataSource.Band.Columns.AddRange(new object[] { contractIdDataColumn, descriptionDataColumn, nextDraftDateDataColumn, voidDataColumn });
            // 
            // captions and values
            // 
            int top = 23;
            foreach (var pair in new[] { (ultraLabel3, AmountLabel, "Amount:"), (ultraLabel4, MonthlyLabel, "Monthly Total:"), (ultraLabel5, VisitsLabel, "Visits:"), (ultraLabel6, MonthsLabel, "Months Remaining:") })
            {
                pair.Item1.AutoSize = true;
                pair.Item1.Location = new Point(372, top);
                pair.Item1.Text = pair.Item3;
                pair.Item2.AutoSize = true;
                pair.Item2.Location = new Point(520, top);
                top += 35;
            }
            // 
            // HoldButton
            // 
            HoldButton.Location = new Point(780, 23);
            HoldButton.MinimumSize = new Size(50, 25);
            HoldButton.Name = "HoldButton";
            HoldButton.Size = new Size(178, 29);
            HoldButton.TabIndex = 2;
            HoldButton.Text = "Place Contract On Hold";
            HoldButton.Click += new EventHandler(HoldButton_Click);
            // 
            // EditButton
            // 
            EditButton.Location = new Point(780, 58);
            EditButton.MinimumSize = new Size(50, 25);
            EditButton.Name = "EditButton";
            EditButton.Size = new Size(178, 29);
            EditButton.TabIndex = 3;
            EditButton.Text = "Edit Contract";
            EditButton.Click += new EventHandler(EditButton_Click);
            // 
            // DeleteButton
            // 
            DeleteButton.Location = new Point(780, 93);
            DeleteButton.MinimumSize = new Size(50, 25);
            DeleteButton.Name = "DeleteButton";
            DeleteButton.Size = new Size(178, 29);
            DeleteButton.TabIndex = 4;
            DeleteButton.Text = "Cancel Contract";
            DeleteButton.Click += new EventHandler(DeleteButton_Click);
            // 
            // WellnessContractView
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ContractGrid);
            Controls.AddRange(new Control[] { ultraLabel3, AmountLabel, ultraLabel4, MonthlyLabel, ultraLabel5, VisitsLabel, ultraLabel6, MonthsLabel });
            Controls.Add(HoldButton);
            Controls.Add(EditButton);
            Controls.Add(DeleteButton);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "WellnessContractView";
            Size = new Size(980, 520);
            ((ISupportInitialize)ContractGrid).EndInit();
            ((ISupportInitialize)ContractListDataSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
