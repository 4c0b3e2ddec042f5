namespace NorroTra
{
    /// <summary>
    /// The within-normal-limits state of an exam finding, as stored in WNL: -1 not yet set, 0 a
    /// positive (abnormal) finding, 1 normal. None is the abnormal state as Methods.WnlColor names it
    /// (pink, beside normal's green and the unset grey).
    /// </summary>
    public enum WnlType
    {
        Undetermined = -1,
        Abnormal = 0,
        Normal = 1,
        None = Abnormal
    }
}
