/*
 * Event data holding an IPatientFinCatViewModel, an ID and a FinCatID; each constructor fills only
 * its own subset and leaves the others null or 0.
 */
using ZendeTor;
using System;

namespace NorroTra
{
    public class PatientFinCatEventArgs : EventArgs
    {
        public PatientFinCatEventArgs(IPatientFinCatViewModel viewModel)
        {
            ViewModel = viewModel;
        }

        public PatientFinCatEventArgs(IPatientFinCatViewModel viewModel, int finCatId)
        {
            ViewModel = viewModel;
            FinCatID = finCatId;
        }

        public PatientFinCatEventArgs(int id, int finCatId)
        {
            ID = id;
            FinCatID = finCatId;
        }

        public IPatientFinCatViewModel ViewModel { get; set; }

        public int ID { get; set; }

        public int FinCatID { get; set; }

        /// <summary>
        /// No constructor sets ExcludePatientCaseID; it stays 0 unless it is assigned after
        /// construction.
        /// </summary>
        public int ExcludePatientCaseID { get; set; }
    }
}
