namespace NorroTra
{
    /// <summary>
    /// The within-normal-limits state of an exam finding, as stored in WNL: -1 not yet set, 0 a
    /// positive (abnormal) finding, 1 normal.
    /// </summary>
    public enum WnlType
    {
        Undetermined = -1,
        Abnormal = 0,
        Normal = 1,
        None = 2
    }
}
