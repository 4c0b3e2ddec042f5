namespace NorroTra.Modules.Scheduler
{
    /// <summary>
    /// How the scheduler groups its calendar owners. The numbers are the DataValues of the
    /// ViewOption items (All, Provider, Visit Type, Room) and are stored as the "SchedView" user
    /// setting.
    /// </summary>
    public enum OwnerViewType
    {
        All = 0,
        Doctor = 1,
        VisitCode = 2,
        Room = 3
    }
}
