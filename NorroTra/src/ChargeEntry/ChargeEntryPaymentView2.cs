/*
 * A payment-entry panel for charge entry. It wraps currency editors, a payment-method list,
 * reference and notes fields and a date picker, exposes their values as properties, and re-raises
 * user edits as events for the host to act on. The constructor leaves Loading true. Initialize
 * fills the method list, sets the date and clears Loading, so list selection changes are only
 * forwarded as OnPmtMethodChanged after that point. The store-card checkbox is shown only when the
 * location has merchant processing on and the selected method is a swipe method.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Pos;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.ChargeEntry
{
    public partial class ChargeEntryPaymentView2 : UserControl
    {
        /// <summary>
        /// Sets the button images, caps the payment date at today and starts with the adjustment
        /// note hidden and Loading set.
        /// </summary>
        public ChargeEntryPaymentView2()
        {
            InitializeComponent();
            AmountEditor.ButtonsRight["add"].Appearance.Image = Resources.plus;
            FromCreditEditor.ButtonsRight[0].Appearance.Image = Resources.calculator_alt;
            PmtDateEditor.MaxDate = DateTime.Now.Date;
            AdjNoteVisible(false);
            Loading = true;
        }

        /// <summary>
        /// An empty method list skips LoadMethodList, so the list is not cleared and no
        /// OnPmtMethodChanged is raised.
        /// </summary>
        public void Initialize(int patientId, DateTime paymentDate)
        {
            List<CodeAndDesc> methodList = PosHelpers.GetMethodList(patientId);
            if (methodList.Count > 0)
                LoadMethodList(methodList);
            PaymentDate = paymentDate;
            Loading = false;
        }
        #region Events

        public event EventHandler<DecimalEventArgs> OnAmountChanged;
        public event EventHandler OnFromCredit;
        public event EventHandler<DecimalEventArgs> OnAdjChanged;
        public event EventHandler<DecimalEventArgs> OnAppliedChanged;
        public event EventHandler            OnPmtMethodChanged;
        public event EventHandler<TextEventArgs>    OnCreateCredit;
        #endregion
        #region Properties
        public decimal Amount   { get { return AmountEditor.Value; } set { AmountEditor.Value = value; } }
        public decimal FromCredit { get { return FromCreditEditor.Value; } set { FromCreditEditor.Value = value; } }
        /// <summary>
        /// The calculator button is enabled and shown together, and the editor turns green when it
        /// is available or gray when it is not.
        /// </summary>
        public bool FromCreditEnabled { get { return FromCreditEditor.ButtonsRight[0].Enabled;  }
            set { FromCreditEditor.ButtonsRight[0].Enabled = value;
                FromCreditEditor.ButtonsRight[0].Visible = value;
                if (value)
                    FromCreditEditor.Appearance.BackColor = Color.FromArgb(192, 255, 192);
                else
                    FromCreditEditor.Appearance.BackColor = Color.LightGray;
            }
        }
        public string FromCreditTooltip { set { Formatting.SetTooltip(ToolTipManager, FromCreditEditor, value,  "Available Credit", true); } }
        public decimal Due      { get { return DueEditor.Value; } set { DueEditor.Value = value; } }
        /// <summary>
        /// Only a positive adjustment shows the note row: setting 5.00 shows it and setting 0 hides
        /// it. AdjEditor_Leave applies the same rule to user edits.
        /// </summary>
        public decimal Adj      { get { return AdjEditor.Value; } set {  Loading = true;  AdjEditor.Value = value; AdjNoteVisible(value > 0);   Loading = false; } }
        public decimal Apply    { get { return ApplyEditor.Value; } set { ApplyEditor.Value = value; } }
        public string RefNo { get { return RefNoTextBox.Text; } set { RefNoTextBox.Text = value; } }
        public string Notes { get { return NotesTextBox.Text; } set { NotesTextBox.Text = value; } }
        public string AdjNote { get { return AdjNoteEditor.Text; } set { AdjNoteEditor.Text = value; } }
        public DateTime PaymentDate { get { return PmtDateEditor.DateTime; } set { PmtDateEditor.Value = value; } }
        public string DueLabelText { get { return DueLabel.Text;  }
            set { DueLabel.Text = value; }
        }
        /// <summary>
        /// A hidden checkbox always reads false, even if it was left checked.
        /// </summary>
        public bool StoreCard { get { return OnFileEditor.Visible && OnFileEditor.Checked; }
            set { OnFileEditor.Checked = value; }
        }

        private IUserInfo TheUser               { get { return Constants.TheUser; } }
        private ILocationData MyLoc             { get { return TheUser.Location; } }
        /// <summary>
        /// While true, selection changes in the method list do not raise OnPmtMethodChanged.
        /// </summary>
        private bool Loading                    { get; set; }
        /// <summary>
        /// Set by DueOrCreditSelectable, and checked by DueLabel_Click before it swaps the caption.
        /// </summary>
        private bool CanAlterDueOrCredit        { get; set; }
        #endregion

        public void AdjNoteVisible(bool value)
        {
            // The notes box grows from 75 to 108 to fill the space the hidden note row leaves.
            NotesTextBox.Height = value ? 75 : 108;
            AdjNoteLabel.Visible = value;
            AdjNoteEditor.Visible = value;
        }

        public string GetMethod()
        {
            // Single selection, so the first selected item's key is the method. With nothing
            // selected the result is an empty string.
            return MethodListBox.SelectedItems.Count > 0 ? MethodListBox.SelectedItems[0].Key : "";
        }

        public void DueOrCreditSelectable(bool value)
        {
            CanAlterDueOrCredit = value;
            // The underline and hand cursor mark the label as clickable only while toggling is
            // allowed.
            DueLabel.Appearance.FontData.Underline = value ? DefaultableBoolean.True : DefaultableBoolean.False;
            DueLabel.Appearance.Cursor = value ? Cursors.Hand : Cursors.Default;
        }

        #region Local Methods

        /// <summary>
        /// Loading stops the selection handler from raising its own event. One OnPmtMethodChanged
        /// is raised after the first item is selected, but store-card visibility is still updated
        /// by that selection.
        /// </summary>
        private void LoadMethodList(List<CodeAndDesc> list)
        {
            Loading = true;
            MethodListBox.Items.Clear();
            foreach (CodeAndDesc item in list)
                MethodListBox.Items.Add(item.Code, item.Description);
            if (list.Count > 0)
            {
                MethodListBox.SelectedItems.Add(MethodListBox.Items[0]);
            }
            OnPmtMethodChanged?.Invoke(this, EventArgs.Empty);
            Loading = false;
        }

        private bool IsSwipe()
        {
            string method = GetMethod();
            // Method keys have the form "MethodID=<n>". For example, "MethodID=7" looks up method
            // 7. Any other key, or one containing "manual", is treated as not a swipe method.
            if (!method.StartsWith("MethodID="))
                return false;
            if (method.Contains("manual"))
                return false;
            //Get the swipe selected method. and see if swiping is enabled on it
            PmtMethod pmtMethod = MyLoc.GetPmtMethod(Convert.ToInt32(method.Replace("MethodID=", "")));
            // A method the location does not know counts as not a swipe method.
            return pmtMethod?.Swipe == true;
        }
        #endregion

        #region Control Events
        private void AmountEditor_ValueChanged(object sender, EventArgs e)
        {
            OnAmountChanged?.Invoke(this, new DecimalEventArgs(AmountEditor.Value));
        }

        private void AdjEditor_Leave(object sender, EventArgs e)
        {
            // The adjustment is reported when focus leaves the editor, not on every value change
            // as Amount and Apply are.
            OnAdjChanged?.Invoke(this, new DecimalEventArgs(AdjEditor.Value));
            AdjNoteVisible(AdjEditor.Value > 0);
        }

        private void ApplyEditor_ValueChanged(object sender, EventArgs e)
        {
            OnAppliedChanged?.Invoke(this, new DecimalEventArgs(ApplyEditor.Value));
        }

        private void MethodListBox_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            // Visibility is recomputed on every selection change, including during loading.
            OnFileEditor.Visible = MyLoc.MerchProcOn && IsSwipe();
            if (!Loading)
                OnPmtMethodChanged?.Invoke(this, EventArgs.Empty);
        }

        private void FromCreditEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            OnFromCredit?.Invoke(this, EventArgs.Empty);
        }

        private void AmountEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // The host's handler gets the selected method key, and the wait cursor stays up until
            // that handler returns.
            this.ShowWaitCursor();
            OnCreateCredit?.Invoke(this, new TextEventArgs(GetMethod()));
            this.ShowDefaultCursor();
        }

        private void DueLabel_Click(object sender, EventArgs e)
        {
            // Only two captions alternate here. Any caption other than "To Credit" becomes "To
            // Credit".
            if (CanAlterDueOrCredit)
                DueLabelText = DueLabelText == "To Credit" ? "Change Due" : "To Credit";
        }
        #endregion
    }
}
