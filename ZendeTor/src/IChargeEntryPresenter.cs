/*
 * Declares the charge entry presenter. It holds the view and exposes location and patient ids. It
 * raises events that ask its host to show popups, notes, receipts, forms, item searches and
 * prompts, and that report loading, errors, sign-in and completion.
 */
using CydeVo.QueryObj;
using System;

namespace ZendeTor
{
    public interface IChargeEntryPresenter
    {
        event EventHandler<ExceptionEventArgs> OnHasError;
        event EventHandler<LoadPatientEventArgs> OnLoadPatient;
        event EventHandler<ApptEventArgs> OnShowPatientPopup;
        event EventHandler<VisitEventArgs> OnShowDailyNote;
        event EventHandler<LoadingEventArgs> OnLoading;
        event EventHandler<SwipeEventArgs> OnSwipe;
        event EventHandler<PaymentEventArgs> OnShowCcReceipt;
        event EventHandler<PatientVisitEventArgs> OnComplete;
        event EventHandler<ControlEventArgs> OnShowMdiForm;
        event EventHandler<TranEventArgs> OnItemSearch;
        event EventHandler<OpenCreditEventArgs> OnFromCredit;
        /// <summary>
        /// Prompt events differ by payload: this one carries DialogResultEventArgs, and the next
        /// carries YesNoEventArgs.
        /// </summary>
        event EventHandler<DialogResultEventArgs> OnGetYesNoCancel;
        event EventHandler<YesNoEventArgs> OnGetYesNo;
        event EventHandler<IntEventArgs> OnSignIn;

        IChargeEntryView View { get; }
        int LocationID { get; }
        int PatientID { get; }
        int SinglePatientID { get; }

        void SetPatientID(int patientID);
        void LoadData();
        void SelectChargeDate(PatientChargeDateQueryObj pcd);

        /// <summary>
        /// CreditCreated and PaymentCreated both take a PaymentID and a Cc flag, and only
        /// PaymentCreated also receives a visit view model.
        /// </summary>
        void CreditCreated(int PaymentID,bool Cc);

        void PaymentCreated(int PaymentID, bool Cc, PatientVisitViewModel v);
        void SetItem(int Ordinal, int FeeSchedID, int ItemID);
    }
}
