/*
 * Loads a patient's charge-entry notes into the view. LoadData reads a source filter from a system
 * parameter and uses a fixed default list when it is empty. It then fetches notes through NoteBp,
 * maps them to ChargeEntryNote and passes them to the view newest first. The last patient id is
 * kept, so a repeat call for the same patient does nothing.
 */
using System;
using System.Linq;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;

namespace NorroTra.Modules.ChargeEntry
{
    public class ChargeEntryNotePresenter: IChargeEntryNotePresenter
    {
        private UserData data;
        /// <summary>
        /// Starts at 0, so a first call with PatientID 0 returns early and loads nothing.
        /// </summary>
        private int patientId;
        public ChargeEntryNotePresenter(UserData data, IChargeEntryNoteView view)
        {
            this.data = data;
            View = view;
        }
        public IChargeEntryNoteView View { get; }

        public event EventHandler Disposed;

        public void LoadData(int PatientID)
        {
            if (PatientID == patientId)
                return;

            patientId = PatientID;
            var sourceFilter = data.GetSysParm("ChargeEntryNoteSource");
            if (sourceFilter.Length == 0) 
                sourceFilter = "Billing,BillingPopup,Highlight,Insurance";
            using (var bp = new CydeVo.NoteBp(data.ConnectionString))
            {
                var list = bp.GetChargeEntryNoteList(PatientID,sourceFilter)
                    .Select(r => new ChargeEntryNote
                    {
                        Source = r.Source,
                        EntryDate = r.EntryDate,
                        User = r.User,
                        Note = r.Note,
                        Color = r.Color
                    }).ToList();
                View.LoadData(list.OrderByDescending(x => x.EntryDate).ToList());
            }
        }
        /// <summary>
        /// Disposed is raised on every call, not only the first; the flag only records that
        /// disposal has happened.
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
