/*
 * Contract for a complaint editor view. Initialize takes visit data, the patient and primary and
 * complete flags, while LoadData takes a Complaint separately. Save and OAT-editor requests carry
 * ComplaintEventArgs, and field edits carry a code and value.
 */
using CydeVo;
using CydeVo.Model;
using System;

namespace ZendeTor
{
    public interface INewProblemView
    {
        event EventHandler OnDelete;
        event EventHandler<TextEventArgs> OnNameChanged;
        event EventHandler<ComplaintEventArgs> OnSave;
        event EventHandler OnSetPrimary;
        event EventHandler<CodeAndValueEventArgs> OnUpdateField;
        event EventHandler<ComplaintEventArgs> OnOatEditor;
        event EventHandler<IntEventArgs> OnGetOatId;
        event EventHandler OnAddAutoAccident;

        void HideRegionPanel();
        void Initialize(IVisitData vd, bool isPrimary, bool isComplete, IPatientData patient);
        void LoadData(Complaint Complaint);
        void LoadOatPanel();
        void ClearOatPanel();

        void NameFocus();

        /// <summary>
        /// ID and Ordinal are read-only; the ordinal changes only through SetComplaintOrdinal.
        /// </summary>
        int ID { get; }
        int Ordinal { get; }
        string Pain { get; }
        string Symptoms { get; }

        void SetComplaintOrdinal(int value);
        void Dispose();
    }
}
