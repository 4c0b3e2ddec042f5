/*
 * Family history view contract: Initialize sets data access, read-only mode and optional button
 * flags, LoadData takes patient and portal ids, and changes arrive as events.
 */
using System;

namespace ZendeTor {
    public interface IFamilyHistoryView {
        event EventHandler OnComplete;
        event EventHandler<IntEventArgs> OnValueChanged;

        void Initialize(IEhrDataAccess db, bool read_only, bool ShowClose = true, bool ShowReturnToSummary = false);

        void LoadData(int PatientID, int PortalID);
        void Dispose();
    }
}
