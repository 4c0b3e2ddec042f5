/*
 * Declares the payment panel of charge entry as decimal and text properties for amount, applied,
 * adjustment, copay, due, credit and balance. It raises events when amount, applied or adjustment
 * change, and for processing, credit creation, taking from credit and changes of payment method.
 */
using System;
using System.Collections.Generic;
using CydeVo;

namespace ZendeTor
{
    public interface IChargeEntryPaymentView
    {
        Decimal Adj { get; set; }
        Int32 AdjReasonID { get; set; }
        string AdjNote { get; set; }
        Decimal Amount { get; set; }
        Decimal Apply { get; set; }
        Decimal Copay { get; set; }
        string CopayText { get; set; }
        Decimal Due { get; set; }
        string DueLabelText { get; set; }
        Decimal FromCredit { get; set; }
        bool FromCreditEnabled { get; set; }
        /// <summary>
        /// Write-only, so the tooltip can be set but never read back through this interface.
        /// </summary>
        string FromCreditTooltip { set; }
        string Notes { get; set; }
        Decimal PatientBalance { get; set; }
        string PatientBalanceLabelText { get; set; }
        bool PatientBalanceVisible { get; set; }
        DateTime PaymentDate { get; set; }
        string RefNo { get; set; }
        bool StoreCard { get; set; }
        /// <summary>
        /// Each of these three events carries a decimal in DecimalEventArgs.
        /// </summary>
        event EventHandler<DecimalEventArgs> OnAdjChanged;
        event EventHandler<DecimalEventArgs> OnAmountChanged;
        event EventHandler<DecimalEventArgs> OnAppliedChanged;
        event EventHandler<TextEventArgs> OnCreateCredit;
        event EventHandler OnFromCredit;
        event EventHandler OnPmtMethodChanged;
        event EventHandler OnProcess;
        void AdjNoteVisible(bool value);
        void ClearPatientBalanceTooltip();
        void DueOrCreditSelectable(bool value);
        string GetMethod();
        void LoadMethodList(List<CodeAndDesc> list);
        void SetPatientBalanceTooltip(string tooltiptext, string title);
        /// <summary>
        /// SuspendLayout and ResumeLayout are declared as a pair, so a caller can wrap several
        /// property changes between them.
        /// </summary>
        void SuspendLayout();
        void ResumeLayout();
    }
}
