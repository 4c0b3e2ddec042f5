/*
 * A WinForms user control for the payment step of charge entry. It shows read-only copay, patient
 * balance and change-due values, and editable fields for the amount tendered, adjustment, amount
 * applied, reference, notes, date and payment method. It does no payment arithmetic itself. User
 * actions are raised as events to whatever consumes IChargeEntryPaymentView, which writes results
 * back through the public properties. Two private fields remember amounts that were added to the
 * tendered total by clicking the recommended-payment and patient-balance labels, so that a second
 * click takes them out again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.ChargeEntry
{
    public partial class ChargeEntryPaymentView : UserControl, ZendeTor.IChargeEntryPaymentView
    {
        /// <summary>
        /// Amount that the last RecLabel click added to AmountEditor. Zero means nothing is
        /// currently added, so the next click adds the copay.
        /// </summary>
        private decimal copay_amount;
        /// <summary>
        /// Same role as copay_amount, but for the patient balance that StmtBalanceLabel_Click adds.
        /// </summary>
        private decimal pat_balance_amount;

        public ChargeEntryPaymentView()
        {
            InitializeComponent();
            AmountEditor.ButtonsRight["add"].Appearance.Image = Properties.Resources.plus;
            FromCreditEditor.ButtonsRight[0].Appearance.Image = Properties.Resources.calculator_alt;
            ProcessButton.Appearance.Image = Properties.Resources.file_invoice_dollar;
            // Payment dates after today cannot be picked. The limit is taken once, when the
            // control is constructed.
            PmtDateEditor.MaxDate = DateTime.Now.Date;
            // The control starts with the adjustment reason and note hidden and the notes box at
            // full height.
            AdjNoteVisible(false);
        }

        public event EventHandler OnProcess;
        public event EventHandler<DecimalEventArgs> OnAmountChanged;
        public event EventHandler OnFromCredit;
        public event EventHandler<DecimalEventArgs> OnAdjChanged;
        public event EventHandler<DecimalEventArgs> OnAppliedChanged;
        public event EventHandler OnPmtMethodChanged;
        public event EventHandler<TextEventArgs> OnCreateCredit;

        public string CopayText { get { return CopayLabel.Text; } set { CopayLabel.Text = value; } }
        public string PatientBalanceLabelText { get { return PatientBalanceLabel.Text; } set { PatientBalanceLabel.Text = value; } }
        public bool PatientBalanceVisible
        {
            get
            {
                return PatientBalanceLabel.Visible;
            }
            set
            {
                PatientBalanceLabel.Visible = value;
                PatientBalanceEditor.Visible = value;
            }
        }
        /// <summary>
        /// Setting the balance also decides visibility: the label and the editor show only when the
        /// value is above zero. This overrides any earlier PatientBalanceVisible setting.
        /// </summary>
        public decimal PatientBalance { get { return PatientBalanceEditor.Value; } set { PatientBalanceEditor.Value = value; PatientBalanceLabel.Visible = value > 0; PatientBalanceEditor.Visible = value > 0; } }
        public decimal Copay
        {
            get { return CopayEditor.Value; }
            set
            {
                CopayEditor.Value = value;
                // Hot tracking and the tooltip appear only for a positive copay. A click still
                // runs with zero: it adds 0 and leaves copay_amount at 0, so the label stays in
                // add mode.
                RecLabel.UseHotTracking = value > 0 ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
                Formatting.SetTooltip(ToolTipManager, RecLabel, value > 0 ? "Add Recommended Payment to Amount Tendered" : "");
            }
        }

        public decimal Amount { get { return AmountEditor.Value; } set { AmountEditor.Value = value; } }

        public decimal FromCredit { get { return FromCreditEditor.Value; } set { FromCreditEditor.Value = value; } }
        public bool FromCreditEnabled
        {
            get
            {
                return FromCreditEditor.ButtonsRight[0].Enabled;
            }
            set
            {
                // The getter reads only the button's Enabled flag. The setter also hides or shows
                // the button and colours the editor green when enabled and grey when not.
                FromCreditEditor.ButtonsRight[0].Enabled = value;
                FromCreditEditor.ButtonsRight[0].Visible = value;
                if (value)
                {
                    FromCreditEditor.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                }
                else
                {
                    FromCreditEditor.Appearance.BackColor = System.Drawing.Color.LightGray;
                }
            }
        }
        /// <summary>
        /// Write-only. The text goes into the FromCreditEditor tooltip under the title "Available
        /// Credit".
        /// </summary>
        public string FromCreditTooltip { set { Formatting.SetTooltip(ToolTipManager, FromCreditEditor, value, "Available Credit"); } }

        public decimal Due { get { return DueEditor.Value; } set { DueEditor.Value = value; } }

        public decimal Adj
        {
            get
            {
                return AdjEditor.Value;
            }
            set
            {
                // Loading is raised while the value is written. Setting Adj does not raise
                // OnAdjChanged, because that event fires only when focus leaves AdjEditor.
                Loading = true;
                AdjEditor.Value = value;
                AdjNoteVisible(value > 0);
                Loading = false;
            }
        }
        public decimal Apply { get { return ApplyEditor.Value; } set { ApplyEditor.Value = value; } }
        public string RefNo { get { return RefNoTextBox.Text; } set { RefNoTextBox.Text = value; } }
        public string Notes { get { return NotesEditor.Text; } set { NotesEditor.Text = value; } }
        /// <summary>
        /// An ID of 0 clears the reason editor instead of assigning 0 as an ID.
        /// </summary>
        public int AdjReasonID { get { return AdjReasonEditor.ID; } set { if (value == 0) AdjReasonEditor.Clear(); else AdjReasonEditor.ID = value; } }
        public string AdjNote { get { return AdjNoteEditor.Text; } set { AdjNoteEditor.Text = value; } }
        public DateTime PaymentDate { get { return PmtDateEditor.DateTime; } set { PmtDateEditor.Value = value; } }
        public string DueLabelText { get { return DueLabel.Text; } set { DueLabel.Text = value; } }


        public bool StoreCard
        {
            get
            {
                // Reads true only while the checkbox is visible, that is, when merchant processing
                // is on and a swipe method is selected. A box that is ticked but hidden reads
                // false.
                return OnFileEditor.Visible && OnFileEditor.Checked;
            }
            set
            {
                OnFileEditor.Checked = value;
            }
        }

        private ILocationData MyLoc
        {
            get
            {
                return Constants.TheUser.Location;
            }
        }

        private bool Loading { get; set; }
        private bool CanAlterDueOrCredit { get; set; }
        private bool AdjReasonsLoaded { get; set; }

        public void AdjNoteVisible(bool value)
        {
            // With the adjustment fields hidden, the notes box grows into their space: 145 + 103 =
            // 248, which reaches the bottom of the adjustment note row at 225 + 26 = 251.
            NotesEditor.Height = value ? 42 : 103;
            AdjNoteLabel.Visible = AdjNoteEditor.Visible = AdjReasonLabel.Visible = AdjReasonEditor.Visible = value;
        }

        public void SetPatientBalanceTooltip(string tooltiptext, string title)
        {
            Formatting.SetTooltip(ToolTipManager, PatientBalanceEditor, tooltiptext, title);
        }

        public void ClearPatientBalanceTooltip()
        {
            SetPatientBalanceTooltip("", "");
        }

        public string GetMethod()
        {
            // Selection is single, so this returns the first selected key, or an empty string when
            // nothing is selected.
            if (MethodListBox.SelectedItems.Count > 0)
                return MethodListBox.SelectedItems[0].Key;
            return "";
        }

        public void DueOrCreditSelectable(bool value)
        {
            CanAlterDueOrCredit = value;
            // The underline and hand cursor show that DueLabel can be clicked. DueLabel_Click only
            // acts while CanAlterDueOrCredit is true.
            DueLabel.Appearance.FontData.Underline = value ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
            DueLabel.Appearance.Cursor = value ? Cursors.Hand : Cursors.Default;
        }

        public void LoadMethodList(List<CodeAndDesc> list)
        {
            // Loading stops the selection handler from raising OnPmtMethodChanged when the first
            // item is selected. The event is raised once explicitly further down, and this happens
            // even when the list is empty.
            Loading = true;
            MethodListBox.Items.Clear();
            foreach (CodeAndDesc item in list)
            {
                MethodListBox.Items.Add(item.Code, item.Description);
            }
            if (list.Count > 0)
                MethodListBox.SelectedItems.Add(MethodListBox.Items[0]);
            OnPmtMethodChanged?.Invoke(this, EventArgs.Empty);
            // Adjustment reasons load only once in the control's lifetime, however many times the
            // method list is reloaded.
            if (!AdjReasonsLoaded)
            {
                AdjReasonEditor.LoadData(type: PmtType.Adjustment, source: PmtSource.Account);
                AdjReasonsLoaded = true;
            }
            Loading = false;
        }

        public bool CheckAdjReason() { return AdjReasonEditor.CheckValue(); }

        private bool IsSwipe()
        {
            string method = GetMethod();
            // Only keys of the form "MethodID=<number>" are looked up in the user's location. Any
            // other key, or a number with no matching method, counts as not a swipe.
            if (method.StartsWith("MethodID="))
            {
                PmtMethod pmt = MyLoc.GetPmtMethod(Convert.ToInt32(method.Replace("MethodID=", "")));
                if (pmt != null) return pmt.Swipe;
            }
            return false;
        }

        private void AmountEditor_ValueChanged(object sender, EventArgs e)
        {
            OnAmountChanged?.Invoke(this, new DecimalEventArgs(AmountEditor.Value));
        }

        private void AdjEditor_Leave(object sender, EventArgs e)
        {
            OnAdjChanged?.Invoke(this, new DecimalEventArgs(AdjEditor.Value));
            // This runs when focus leaves the editor, not on every keystroke. It then shows the
            // adjustment reason and note only for an amount above zero.
            AdjNoteVisible(AdjEditor.Value > 0);
        }

        private void ApplyEditor_ValueChanged(object sender, EventArgs e)
        {
            OnAppliedChanged?.Invoke(this, new DecimalEventArgs(ApplyEditor.Value));
        }

        private void MethodListBox_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            // The store-card box is re-evaluated on every selection change, including changes made
            // while Loading is set.
            OnFileEditor.Visible = MyLoc.MerchProcOn && IsSwipe();
            if (!Loading) OnPmtMethodChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ProcessButton_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on for as long as the OnProcess handlers run synchronously.
            this.ShowWaitCursor();
            OnProcess?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void FromCreditEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            OnFromCredit?.Invoke(this, EventArgs.Empty);
        }

        private void AmountEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.ShowWaitCursor();
            // Handlers receive the currently selected method key, or an empty string when no
            // method is selected.
            OnCreateCredit?.Invoke(this, new TextEventArgs(GetMethod()));
            this.ShowDefaultCursor();
        }

        private void DueLabel_Click(object sender, EventArgs e)
        {
            // The label text itself holds the choice, toggling between "Change Due" and "To
            // Credit". Any other text switches to "To Credit".
            if (CanAlterDueOrCredit) DueLabelText = DueLabelText == "To Credit" ? "Change Due" : "To Credit";
        }

        private void RecLabel_Click(object sender, EventArgs e)
        {
            // The label acts as a toggle. With a copay of 25 and an amount of 10, the first click
            // makes the amount 35 and copay_amount 25. A second click brings it back to 10. If the
            // user has lowered the amount to 20 in between, 20 < 25, so the amount stays at 20 but
            // the tracking still resets to 0.
            if (copay_amount > 0)
            {
                if (AmountEditor.Value >= copay_amount) AmountEditor.Value -= copay_amount;
                copay_amount = 0;
                Formatting.SetTooltip(ToolTipManager, RecLabel, "Add Recommended Payment to Amount Tendered");
            }
            else
            {
                AmountEditor.Value += CopayEditor.Value;
                copay_amount = CopayEditor.Value;
                Formatting.SetTooltip(ToolTipManager, RecLabel, "Remove Recommended Payment from Amount Tendered");
            }
        }

        private void StmtBalanceLabel_Click(object sender, EventArgs e)
        {
            // The same toggle as RecLabel_Click, using pat_balance_amount and the patient balance
            // value.
            if (pat_balance_amount > 0)
            {
                if (AmountEditor.Value >= pat_balance_amount) AmountEditor.Value -= pat_balance_amount;
                pat_balance_amount = 0;
                Formatting.SetTooltip(ToolTipManager, PatientBalanceLabel, "Add Patient Balance to Amount Tendered");
            }
            else
            {
                AmountEditor.Value += PatientBalanceEditor.Value;
                pat_balance_amount = PatientBalanceEditor.Value;
                Formatting.SetTooltip(ToolTipManager, PatientBalanceLabel, "Remove Patient Balance from Amount Tendered");
            }
        }

        #region IView interface
        void IChargeEntryPaymentView.SuspendLayout()
        {
            // Explicit interface members forward to the control's own layout suspension, so
            // callers that use the interface can batch their updates.
            SuspendLayout();
        }

        void IChargeEntryPaymentView.ResumeLayout()
        {
            ResumeLayout();
        }

        #endregion
    }
}
