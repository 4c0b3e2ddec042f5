/*
 * Declares a view initialized with a data access object, a patient id and a ShowClose flag.
 */
namespace ZendeTor
{
    public interface IDemographicsView
    {
        void Initialize(IEhrDataAccess db, int PatientID, bool ShowClose);
    }
}
