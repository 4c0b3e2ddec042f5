/*
 * Edits the adjustment reason rows of a single charge in a grid bound to a private BindingList.
 * Initialize must come first, because it records the charge ID and fills the list with copies of
 * the caller's reasons, so edits and Cancel never touch the caller's objects. GetAdjReasons
 * commits the grid and returns the kept rows renumbered. The buttons only raise events, which
 * leaves stepping between charges, saving and closing to the host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Payments
{
    /// <summary>
    /// Claim adjustment reasons (group code, reason code, units, amount) of one charge on a check.
    /// The check register saves them; this view only edits the list it is given.
    /// </summary>
    public class AdjReasonView : UserControl, IAdjReasonView
    {
        public event EventHandler NextCharge;
        public event EventHandler PrevCharge;
        public event EventHandler<BoolEventArgs> Finished;

        /// <summary>
        /// A BindingList, so rows the user adds or deletes in the grid show up in this list.
        /// </summary>
        private BindingList<CheckDetailAdjReason> Reasons = new BindingList<CheckDetailAdjReason>();
        /// <summary>
        /// An amount of 0 makes the label show the sum of the rows' Adjust values instead.
        /// </summary>
        private decimal total, amount;
        private string cptCode = "";

        public AdjReasonView()
        {
            this.InitializeComponent();
            this.ReasonGrid.DataSource = this.Reasons;
        }

        /// <summary>
        /// Null becomes an empty string, and each of these setters rebuilds the charge label.
        /// </summary>
        public string CptCode { get { return cptCode; } set { cptCode = value ?? ""; SetChargeLabel(); } }
        public decimal Total { get { return total; } set { total = value; SetChargeLabel(); } }
        public decimal Amount { get { return amount; } set { amount = value; SetChargeLabel(); } }
        public int ChargeId { get; private set; }
        public bool PrevEnabled { get { return PrevButton.Enabled; } set { PrevButton.Enabled = value; } }
        public bool NextEnabled { get { return NextButton.Enabled; } set { NextButton.Enabled = value; } }

        /// <summary>
        /// Shows the charge and a copy of its reasons; the caller's list is changed only through
        /// GetAdjReasons.
        /// </summary>
        public void Initialize(DateTime chargeDate, string patientName, int chargeId, int units, List<CheckDetailAdjReason> reasons)
        {
            ChargeId = chargeId;
            HeaderLabel.Text = $"{patientName}   {chargeDate.ToShortDateString()}   Units: {units}";
            Reasons.Clear();
            foreach (var r in reasons.OrderBy(x => x.Rank))
            {
                // Copied field by field, so the grid edits new objects.
                Reasons.Add(new CheckDetailAdjReason { ID = r.ID, GroupCheckID = r.GroupCheckID, CheckID = r.CheckID, ChargeID = r.ChargeID, Rank = r.Rank, Units = r.Units, GroupCode = r.GroupCode, ReasonCode = r.ReasonCode, Adjust = r.Adjust });
            }
            SetChargeLabel();
        }

        /// <summary>
        /// The rows as edited, ranked 1, 2, ... in grid order, each for this charge. Rows without
        /// a reason code are left out.
        /// </summary>
        public List<CheckDetailAdjReason> GetAdjReasons()
        {
            // Commits a cell still being edited so its value is included.
            ReasonGrid.UpdateData();
            var rv = new List<CheckDetailAdjReason>();
            // Example: rows A, B with a blank reason, and C come back as A with rank 1 and C with
            // rank 2, while B stays in the grid. The returned objects are the bound ones, so their
            // ChargeID and Rank change in the grid as well.
            foreach (var r in Reasons.Where(x => !string.IsNullOrWhiteSpace(x.ReasonCode)))
            {
                r.ChargeID = ChargeId;
                r.Rank = rv.Count + 1;
                rv.Add(r);
            }
            return rv;
        }

        private void SetChargeLabel()
        {
            // Example: with Amount 0 and rows adjusting 5.00 and 2.50, the label shows Adjusted
            // 7.50 in currency format.
            ChargeLabel.Text = $"CPT {cptCode}   Total {total:c}   Adjusted {(amount != 0 ? amount : Reasons.Sum(x => x.Adjust)):c}";
        }

        private void ReasonGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // Hides the key and ordering columns, which the code fills in rather than the user.
            foreach (var key in new[] { "ID", "GroupCheckID", "CheckID", "ChargeID", "Rank" })
            {
                if (band.Columns.Exists(key)) band.Columns[key].Hidden = true;
            }
            band.Columns["GroupCode"].Header.Caption = "Group";
            band.Columns["ReasonCode"].Header.Caption = "Reason";
            band.Columns["Adjust"].Header.Caption = "Amount";
            // Lets the user remove reason rows.
            e.Layout.Override.AllowDelete = DefaultableBoolean.True;
        }

        private void PrevButton_Click(object sender, EventArgs e) { PrevCharge?.Invoke(this, EventArgs.Empty); }
        private void NextButton_Click(object sender, EventArgs e) { NextCharge?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Save reports true and Cancel reports false; the view doesn't close or save anything
        /// itself.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e) { Finished?.Invoke(this, new BoolEventArgs(true)); }
        private void CancelledButton_Click(object sender, EventArgs e) { Finished?.Invoke(this, new BoolEventArgs(false)); }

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
        private UltraLabel HeaderLabel;
        private UltraLabel ChargeLabel;
        private UltraGrid ReasonGrid;
        private FlowLayoutPanel ButtonPanel;
        private UltraButton PrevButton;
        private UltraButton NextButton;
        private UltraButton SaveButton;
        private UltraButton CancelledButton;

        /// <summary>
        /// Controls are added fill-first because WinForms docks in reverse z-order, so the grid
        /// gets the space left over by the labels and the button panel. The right-to-left panel
        /// shows Prev, Next, Save and Cancel from left to right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HeaderLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ChargeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ReasonGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PrevButton = new Infragistics.Win.Misc.UltraButton();
            this.NextButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ReasonGrid)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Size = new System.Drawing.Size(480, 24);
            this.HeaderLabel.TabIndex = 0;
            // 
            // ChargeLabel
            // 
            this.ChargeLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChargeLabel.Name = "ChargeLabel";
            this.ChargeLabel.Size = new System.Drawing.Size(480, 24);
            this.ChargeLabel.TabIndex = 1;
            // 
            // ReasonGrid
            // 
            this.ReasonGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReasonGrid.Name = "ReasonGrid";
            this.ReasonGrid.Size = new System.Drawing.Size(480, 220);
            this.ReasonGrid.TabIndex = 2;
            this.ReasonGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ReasonGrid_InitializeLayout);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.CancelledButton);
            this.ButtonPanel.Controls.Add(this.SaveButton);
            this.ButtonPanel.Controls.Add(this.NextButton);
            this.ButtonPanel.Controls.Add(this.PrevButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(480, 36);
            this.ButtonPanel.TabIndex = 3;
            // 
            // PrevButton
            // 
            this.PrevButton.Name = "PrevButton";
            this.PrevButton.Size = new System.Drawing.Size(90, 28);
            this.PrevButton.TabIndex = 0;
            this.PrevButton.Text = "Prev";
            this.PrevButton.Click += new System.EventHandler(this.PrevButton_Click);
            // 
            // NextButton
            // 
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(90, 28);
            this.NextButton.TabIndex = 1;
            this.NextButton.Text = "Next";
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(90, 28);
            this.SaveButton.TabIndex = 2;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelledButton
            // 
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(90, 28);
            this.CancelledButton.TabIndex = 3;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // AdjReasonView
            // 
            this.Controls.Add(this.ReasonGrid);
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.ChargeLabel);
            this.Controls.Add(this.HeaderLabel);
            this.Name = "AdjReasonView";
            this.Size = new System.Drawing.Size(480, 304);
            ((System.ComponentModel.ISupportInitialize)(this.ReasonGrid)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
