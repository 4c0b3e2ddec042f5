/*
 * Wraps a charge-entry payment view. Its properties read and write straight through to the view,
 * and each view event is raised again from the presenter, so listeners see the presenter as
 * sender. The payment-method change differs: it is raised with the method code read from the view.
 * Two lists hold amounts applied from credit and to charges. ClearValues empties both lists and
 * resets every view field, and LoadMethodList fills the method list for a patient.
 */
using System;
using System.Collections.Generic;
using CydeVo;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Pos;

namespace NorroTra.Modules.ChargeEntry
{
    public  class ChargeEntryPaymentPresenter 
    {
        private UserData data;

        public ChargeEntryPaymentPresenter(UserData data, IChargeEntryPaymentView view)
        {
            this.data = data;
            View = view;
            // Every forwarding handler uses ?.Invoke, so a view event with no presenter listener
            // is dropped.
            View.OnProcess += Process;
            View.OnAmountChanged += View_OnAmountChanged;
            View.OnFromCredit += View_OnFromCredit;
            View.OnAdjChanged += View_OnAdjChanged;
            View.OnAppliedChanged += View_OnAppliedChanged;
            View.OnPmtMethodChanged += View_OnPmtMethodChanged;
            View.OnCreateCredit += View_OnCreateCredit;
            // Created once and only cleared afterwards, so callers that hold a reference keep
            // seeing the same list.
            ApplyFromCredit = new List<IdAndAmount>();
            ApplyToCharges = new List<IdAndAmount>();
        }
        public IChargeEntryPaymentView View { get; }
        /// <summary>
        /// These members keep no state of their own: each get or set goes to the view, so a value
        /// reflects the view at the moment it is accessed.
        /// </summary>
        public string PmtMethod => View.GetMethod();
        public bool StoreCard => View.StoreCard;
        public decimal PmtAmount => View.Amount;
        public decimal AdjAmount => View.Adj;

        public DateTime PaymentDate { get => View.PaymentDate; set => View.PaymentDate = value; }

        public string DueLabelText { get => View.DueLabelText; set => View.DueLabelText = value; }

        public string RefNo => View.RefNo;

        public string Notes => View.Notes;

        public int AdjReasonID => View.AdjReasonID;

        public string AdjNote => View.AdjNote;

        public string CopayText { get => View.CopayText; set => View.CopayText = value; }
        public decimal Copay { get => View.Copay; set => View.Copay = value; }
        public string PatientBalanceLabelText { get => View.PatientBalanceLabelText; set => View.PatientBalanceLabelText = value; }
        public decimal PatientBalance { get => View.PatientBalance; set => View.PatientBalance = value; }
        public void SetPatientBalanceTooltip(string tooltiptext, string title) { View.SetPatientBalanceTooltip(tooltiptext, title); }
        public decimal Amount { get => View.Amount; set => View.Amount = value; }
        public decimal FromCredit { get => View.FromCredit; set => View.FromCredit = value; }
        public bool FromCreditEnabled { get => View.FromCreditEnabled; set => View.FromCreditEnabled = value; }
        public string FromCreditTooltip { set => View.FromCreditTooltip = value; }
        public decimal Due { get => View.Due; set => View.Due = value; }
        public decimal Adj { get => View.Adj; set => View.Adj = value; }
        public decimal Apply { get => View.Apply; set => View.Apply = value; }
        public List<IdAndAmount> ApplyFromCredit { get; }
        public List<IdAndAmount> ApplyToCharges { get; }

        public event EventHandler Disposed;
        public event EventHandler OnProcess;
        /// <summary>
        /// Raised with EventArgs.Empty, so the view's own arguments never reach listeners.
        /// </summary>
        private void Process(object sender, EventArgs e)
        {
            OnProcess?.Invoke(this, EventArgs.Empty);
        }
        public event EventHandler<DecimalEventArgs> OnAmountChanged;
        private void View_OnCreateCredit(object sender, TextEventArgs e)
        {
            OnCreateCredit?.Invoke(this, e);
        }

        /// <summary>
        /// The view passes no value, so the presenter reads PmtMethod from the view and sends it in
        /// ValueEventArgs.
        /// </summary>
        private void View_OnPmtMethodChanged(object sender, EventArgs e)
        {
            OnPmtMethodChanged?.Invoke(this, new ValueEventArgs(PmtMethod));
        }

        private void View_OnAppliedChanged(object sender, DecimalEventArgs e)
        {
            OnAppliedChanged?.Invoke(this, e);
        }

        private void View_OnAdjChanged(object sender, DecimalEventArgs e)
        {
            OnAdjChanged?.Invoke(this, e);
        }

        public event EventHandler OnFromCredit;
        private void View_OnFromCredit(object sender, EventArgs e)
        {
            OnFromCredit?.Invoke(this, e);
        }
        private void View_OnAmountChanged(object sender, DecimalEventArgs e)
        {
            OnAmountChanged?.Invoke(this, e);
        }
        public event EventHandler<DecimalEventArgs> OnAdjChanged;
       public event EventHandler<DecimalEventArgs> OnAppliedChanged;
        public event EventHandler<ValueEventArgs> OnPmtMethodChanged;
        public event EventHandler<TextEventArgs> OnCreateCredit;
        /// <summary>
        /// An empty list leaves the view's current method list as it is; only ClearValues resets
        /// it.
        /// </summary>
        public void LoadMethodList(int PatientID)
        {
            var list = PosHelpers.GetMethodList(PatientID);
            if (list.Count > 0)
                View.LoadMethodList(list);
        }
        /// <summary>
        /// SuspendLayout and ResumeLayout wrap the resets, so the view does not lay out again after
        /// each field change.
        /// </summary>
        public void ClearValues()
        {
            View.SuspendLayout();
            ApplyFromCredit.Clear();
            ApplyToCharges.Clear();
            View.CopayText = "";
            View.Copay = 0.00M;
            View.Amount = 0.00M;
            View.StoreCard = false;
            View.FromCredit = 0.00M;
            View.Adj = 0.00M;
            View.Apply = 0.00M;

            // One empty CodeAndDesc leaves a single blank entry in place of any patient's methods.
            View.LoadMethodList(new List<CodeAndDesc> { new CodeAndDesc() });
            View.RefNo = "";
            View.Notes = "";

            View.AdjReasonID = 0;
            View.AdjNote = "";
            View.AdjNoteVisible(false);
            // Date drops the time part, so the payment date becomes today at midnight.
            View.PaymentDate = DateTime.Now.Date;

            View.PatientBalance = 0.0M;
            View.ClearPatientBalanceTooltip();
            View.ResumeLayout();
        }
        /// <summary>
        /// Disposed is raised on every call, even after the first.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
            Disposed?.Invoke(this, EventArgs.Empty);
        }
        public void Dispose()
        {
            Dispose(true);
        }
        private bool disposedValue;
    }
}
