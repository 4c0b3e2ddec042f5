/*
 * Contract for a patient popup menu that shows balance, card-on-file and wellness captions. Its
 * tools can be hidden or disabled by key, and button clicks are reported through OnButtonClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZendeTor
{
    public interface IPatientPopupMenuView
    {
        event EventHandler<ValueEventArgs> OnButtonClick;
        event EventHandler OnViewBalance;
        event EventHandler OnClose;
        /// <summary>
        /// Disposed has the EventHandler signature of Component.Disposed, so a WinForms control
        /// implementing this interface satisfies it with its inherited event.
        /// </summary>
        event EventHandler Disposed;

        int PatientID { get; }
        CydeVo.Model.Appointment Appt { get; }
        bool HasCcOnFile { get; }

        /// <summary>
        /// These string properties are write-only; LoadBalance receives the matching figures as
        /// decimals.
        /// </summary>
        string AvailCredit { set; }
        string CardOnFileCaption { get; set; }
        Image CardOnFileImage { get; set; }
        string PatientBalance { set; }
        string PatientName { set; }
        bool TodayPanelVisible { get; set; }
        string TotalBalance { set; }
        Form SearchForm { get; set; }

        void LoadData(PatientPopupMenuConfig config);
        void DisableTool(string key);
        void HideTool(string key);

        /// <summary>
        /// Nine positional bool flags: swapping two still compiles, so argument order must follow
        /// the declaration.
        /// </summary>
        void Initialize(bool showSched, bool canSms, bool canReview, bool canInfo, bool canEhr, bool canBc, bool fortis, bool canChecklist, bool hasCheckList);
        void MakeBalancePanelVisible();
        void SetBalanceCaption(string caption, Image img, string action);
        void SetWellnessCaption(string caption, Image img, string action);

        void LoadBalance(decimal patient_balance, decimal total_balance, decimal avail_cred);
    }
}
