namespace NorroTra.Modules
{
    /// <summary>
    /// The kind of record a patient log row points to (PatientLog.TypeID).
    /// </summary>
    public enum PatientLogType
    {
        Visit = 1,
        Document = 2,
        Portal = 3,
        Xray = 4,
        Tp = 5
    }
}
