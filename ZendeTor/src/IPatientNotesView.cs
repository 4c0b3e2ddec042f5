/*
 * Contract for a patient notes view; noteTypeId defaults to 0 and refresh to false.
 */
namespace ZendeTor
{
    public interface IPatientNotesView
    {
        int PatientID { get; }
        void Initialize(int patientId, int noteTypeId = 0);
        void LoadNotes(bool refresh = false);
    }
}
