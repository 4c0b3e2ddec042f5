/*
 * Contract for the main patient view. It raises events for ledger, notes, attachments, EHR info,
 * weight loss, financial categories, authorizations, card on file and comms, and receives
 * sub-views through its Load methods. Refresh and Reload methods act on single tabs, and callers
 * can set the LedgerLoaded and WeightLossLoaded flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo.Model;

namespace ZendeTor
{
    public interface IPatientView
    {
        event EventHandler<IntEventArgs> OnAddPaymentMethod;
        event EventHandler<PatientLogEventArgs> OnEditPatientLogItem;
        event EventHandler OnLoadAttachView;
        event EventHandler<IntEventArgs> OnLoadEb;
        event EventHandler<IntEventArgs> OnLoadEhrInfoView;
        /// <summary>
        /// Uses IdEventArgs, as OnLoadPatientFinCats does, while most other events here carry
        /// IntEventArgs.
        /// </summary>
        event EventHandler<IdEventArgs> OnLoadLedgerView;
        event EventHandler OnLoadNotesView;
        event EventHandler<IntEventArgs> OnLoadPatientAuth;
        event EventHandler<IntEventArgs> OnLoadPatientCcOnFile;
        event EventHandler<IdEventArgs> OnLoadPatientFinCats;
        event EventHandler OnLoadWeightLossView;
        event EventHandler<IntEventArgs> OnReload;
        event EventHandler<IntEventArgs> OnShowComms;

        int GoalWeight { get; }
        int HeightInches { get; }
        bool LedgerLoaded { get; set; }
        int PatientID { get; set; }
        bool WeightLossLoaded { get; set; }

        void ChargeVoided(int id);
        void EditBalanceContract(int ID);
        void EditWellnessContract(int ID);
        void FinCatUpdated(int PatientFinCatID);
        void Initialize(int patientId, bool showNotes);
        void LoadAttachView(IFileVaultView view);
        void LoadEhrView(IEhrInfoView view);
        void LoadLedgerView(ILedgerView view);
        void LoadNotesView(IPatientNotesView view);
        void LoadPaymentMethods(int PaymentProfileID);
        void LoadWeightView(IWeightLossView view);
        void RefreshLedger();
        void RefreshNotes();
        void RefreshWeightLog();
        void ReloadIns();
        void ReloadPatientAuth(int PatientInsID);
        /// <summary>
        /// Takes the coverage list from the caller along with the PatientInsID.
        /// </summary>
        void ReloadPatientInsCoverage(int PatientInsID, List<CarrierCoverage> Coverage);
        void SetGoalWeight(int value);
        void SetHeight(int value);
        void ShowContractTab(string key);
        void ShowTab(string key);

        /// <summary>
        /// ParentForm, Dispose and IsDisposed match members that WinForms controls already have, so
        /// a UserControl implementation satisfies them without extra code.
        /// </summary>
        Form ParentForm { get; }

        void Dispose();

        bool IsDisposed { get; }
    }
}
