/*
 * Keeps one payment's charges in a DataTable bound to a grid, where the user edits only the
 * Reapply amount of each row. Each row starts with Reapply equal to Applied, so a row counts as
 * changed only after an edit. The totals label is rebuilt from the sum of Reapply after each add,
 * reset, cell edit or change of the available amount. Initialize clears the rows and sets the ids,
 * so it goes before the AddCharge calls for a payment. The buttons only raise events; the host
 * then calls Reset or reads GetChargeIds and GetAppliedPmts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;

namespace NorroTra.Modules.Payments
{
    /// <summary>
    /// Moves an applied payment between charges. Each charge shows the amount of the payment it
    /// holds now (Applied) and the amount it is to hold (Reapply). The caller unapplies the payment
    /// from GetChargeIds and inserts GetAppliedPmts; this view saves nothing itself.
    /// </summary>
    public class ReapplyView : UserControl
    {
        public event EventHandler OnSave;
        public bool Saved { get; set; }
        public event EventHandler OnCancel;
        public event EventHandler OnReset;

        private readonly DataTable Charges = new DataTable();
        private decimal available;

        public ReapplyView()
        {
            this.InitializeComponent();
            // The column order must match the positional values that AddCharge passes to Rows.Add.
            Charges.Columns.Add("ChargeID", typeof(int));
            Charges.Columns.Add("CptCode", typeof(string));
            Charges.Columns.Add("Total", typeof(decimal));
            Charges.Columns.Add("Balance", typeof(decimal));
            Charges.Columns.Add("Applied", typeof(decimal));
            Charges.Columns.Add("Reapply", typeof(decimal));
            ChargeGrid.DataSource = Charges;
        }

        public int PatientID { get; private set; }
        public int PmtID { get; private set; }
        public bool CanClose { get; set; }

        public void Initialize(int patientId, int pmtId, decimal availableAmount)
        {
            PatientID = patientId;
            PmtID = pmtId;
            Charges.Rows.Clear();
            SetAvailable(availableAmount);
        }

        public void SetAvailable(decimal value)
        {
            available = value;
            SetTotals();
        }

        public decimal Available() { return available; }

        public void AddCharge(int chargeId, string cptCode, decimal total, decimal balance, decimal applied)
        {
            // Applied is passed twice so that Reapply starts equal to it, which keeps a new row
            // out of Changed until it is edited.
            Charges.Rows.Add(chargeId, cptCode, total, balance, applied, applied);
            SetTotals();
        }

        public decimal TotalApplied()
        {
            // UpdateData commits the value in a cell still being edited, so the sum includes the
            // user's last change.
            ChargeGrid.UpdateData();
            return Charges.Rows.Cast<DataRow>().Sum(r => (decimal)r["Reapply"]);
        }

        /// <summary>
        /// Charges whose amount changes and that hold some of the payment now: the payment is
        /// taken off these before GetAppliedPmts is applied.
        /// </summary>
        public List<int> GetChargeIds()
        {
            // Example: Applied 50 and Reapply 0 lands here but not in GetAppliedPmts; Applied 0
            // and Reapply 30 lands only in GetAppliedPmts; Applied 20 and Reapply 35 lands in
            // both.
            return Changed().Where(r => (decimal)r["Applied"] != 0).Select(r => (int)r["ChargeID"]).ToList();
        }

        /// <summary>
        /// The new applications: one per changed charge with an amount above zero.
        /// </summary>
        public List<AppliedPmtRaw> GetAppliedPmts()
        {
            // A changed row whose Reapply is zero or negative produces no application. Each entry
            // takes EntryDate from the moment of this call.
            return Changed().Where(r => (decimal)r["Reapply"] > 0).Select(r => new AppliedPmtRaw
            {
                PmtID = PmtID,
                ChargeID = (int)r["ChargeID"],
                Amount = (decimal)r["Reapply"],
                EntryDate = DateTime.Now
            }).ToList();
        }

        /// <summary>
        /// Puts every charge back to the amount it holds now.
        /// </summary>
        public void Reset()
        {
            foreach (DataRow r in Charges.Rows)
            {
                r["Reapply"] = r["Applied"];
            }
            SetTotals();
        }

        private IEnumerable<DataRow> Changed()
        {
            // Without this commit, a value still being typed would not count when comparing
            // Reapply with Applied.
            ChargeGrid.UpdateData();
            return Charges.Rows.Cast<DataRow>().Where(r => (decimal)r["Reapply"] != (decimal)r["Applied"]);
        }

        private void SetTotals()
        {
            // This reads the committed table values without UpdateData, so AfterCellUpdate calls
            // it again once an edit is committed.
            TotalLabel.Text = $"Available {available:c}   Applied {Charges.Rows.Cast<DataRow>().Sum(r => (decimal)r["Reapply"]):c}";
        }

        private void ChargeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.Columns["ChargeID"].Hidden = true;
            band.Columns["CptCode"].Header.Caption = "CPT";
            // Reapply is not in this list and ChargeID is hidden, so Reapply is the only visible
            // column left editable.
            foreach (var key in new[] { "CptCode", "Total", "Balance", "Applied" })
            {
                band.Columns[key].CellActivation = Activation.NoEdit;
            }
        }

        private void ChargeGrid_AfterCellUpdate(object sender, CellEventArgs e) { SetTotals(); }
        private void SaveButton_Click(object sender, EventArgs e) { OnSave?.Invoke(this, EventArgs.Empty); }
        private void CancelledButton_Click(object sender, EventArgs e) { OnCancel?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// This raises OnReset without calling Reset, so the host decides whether to restore the
        /// amounts.
        /// </summary>
        private void ResetButton_Click(object sender, EventArgs e) { OnReset?.Invoke(this, EventArgs.Empty); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private IContainer components;
        private UltraGrid ChargeGrid;
        private UltraLabel TotalLabel;
        private FlowLayoutPanel ButtonPanel;
        private UltraButton SaveButton;
        private UltraButton ResetButton;
        private UltraButton CancelledButton;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ChargeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TotalLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.ResetButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeGrid)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChargeGrid
            // 
            this.ChargeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChargeGrid.Name = "ChargeGrid";
            this.ChargeGrid.Size = new System.Drawing.Size(520, 220);
            this.ChargeGrid.TabIndex = 0;
            this.ChargeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ChargeGrid_InitializeLayout);
            this.ChargeGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ChargeGrid_AfterCellUpdate);
            // 
            // TotalLabel
            // 
            this.TotalLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.Size = new System.Drawing.Size(520, 24);
            this.TotalLabel.TabIndex = 1;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.CancelledButton);
            this.ButtonPanel.Controls.Add(this.SaveButton);
            this.ButtonPanel.Controls.Add(this.ResetButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(520, 36);
            this.ButtonPanel.TabIndex = 2;
            // 
            // SaveButton
            // 
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(90, 28);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ResetButton
            // 
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(90, 28);
            this.ResetButton.TabIndex = 1;
            this.ResetButton.Text = "Reset";
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // CancelledButton
            // 
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(90, 28);
            this.CancelledButton.TabIndex = 2;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // ReapplyView
            // 
            this.Controls.Add(this.ChargeGrid);
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.TotalLabel);
            this.Name = "ReapplyView";
            this.Size = new System.Drawing.Size(520, 280);
            ((System.ComponentModel.ISupportInitialize)(this.ChargeGrid)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
