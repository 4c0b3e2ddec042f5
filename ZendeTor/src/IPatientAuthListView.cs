/*
 * Contract for a list view whose read-only PatientID comes from Initialize.
 */
namespace ZendeTor
{
    public interface IPatientAuthListView
    {
        int PatientID { get; }
        void Initialize(int patientId);
        void LoadData();
    }
}
