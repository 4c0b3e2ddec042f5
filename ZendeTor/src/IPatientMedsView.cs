/*
 * Contract for a medication and allergy view: it is set up with data access, patient, doctor,
 * reference date and a read-only flag, then loaded and asked for counts.
 */
using System;

namespace ZendeTor
{
    public interface IPatientMedsView
    {
        event EventHandler DataLoadComplete;
        event EventHandler OnAllMedicationsRemoved;
        event EventHandler OnMedicationAdded;

        void ConfirmedNoMedications();
        void Initialize(IEhrDataAccess db, int PatientID, int DoctorID, DateTime RefDate, bool read_only);
        void LoadData(int ID = 0);
        /// <summary>
        /// Returns a count and also writes a bool through the ref argument, which the caller must
        /// initialize.
        /// </summary>
        int AllergyCount(ref bool none);
        int MedicationCount(ref bool none);
    }
}
