using System;

namespace ZendeTor
{
    /// <summary>
    /// Loads a patient's billing notes into the charge entry note view.
    /// </summary>
    public interface IChargeEntryNotePresenter : IDisposable
    {
        event EventHandler Disposed;
        IChargeEntryNoteView View { get; }
        void LoadData(int PatientID);
    }
}
