/*
 * Contract for one complaint panel. It is set up with visit data, a Complaint and two flags, and
 * raises events for save, delete, rename, field and onset-date updates, the Oat editor and
 * resolution. It can also host another control under a title.
 */
using CydeVo.Model;
using System;
using System.Windows.Forms;

namespace ZendeTor
{
    public interface IProblemView
    {
        int ID { get; }
        int Ordinal { get; }
        string Pain { get; }
        string Symptoms { get; }

        event EventHandler<BoolEventArgs> OnDelete;
        event EventHandler<TextEventArgs> OnNameChanged;
        event EventHandler<ComplaintEventArgs> OnSave;
        event EventHandler OnSetPrimary;
        event EventHandler<CodeAndValueEventArgs> OnUpdateField;
        event EventHandler<DateEventArgs> OnUpdateOnsetDate;
        event EventHandler<ComplaintEventArgs> OnOatEditor;
        event EventHandler<IntEventArgs> OnGetOatId;
        event EventHandler<BoolEventArgs> OnResolved;
        event EventHandler OnComplete;

        void Initialize(IVisitData vd, Complaint complaint, bool shi, bool read_only);
        void LoadOatPanel( int problemId, int oatId );
        void NameFocus();
        void SetComplaintOrdinal(int value);
        void DisplayControl(Control ctrl, string title);
        void DisplayComplaint();
        void SetPrimary(); 
        /// <summary>
        /// Declared directly, because the interface does not extend IDisposable.
        /// </summary>
        void Dispose();
    }
}
