namespace NorroTra.Modules
{
    /// <summary>
    /// The kind of record a patient log row points to (PatientLog.TypeID). PatientLogView treats
    /// type 1 as a case history (portal) row; the other numbers follow the order its switches list.
    /// </summary>
    public enum PatientLogType
    {
        Portal = 1,
        Xray = 2,
        Tp = 3,
        Visit = 4,
        Document = 5
    }
}
