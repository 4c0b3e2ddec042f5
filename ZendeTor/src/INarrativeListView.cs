/*
 * Contract for a view initialized with EHR data access, doctor and patient ids.
 */
namespace ZendeTor
{
    public interface INarrativeListView
    {
        void Initialize(IEhrDataAccess db, int doctorId, int patientId);
    }
}
