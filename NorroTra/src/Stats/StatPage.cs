namespace NorroTra.Modules.Stats
{
    /// <summary>
    /// The statistics page a column menu was opened from.
    /// </summary>
    public enum StatPage
    {
        Daily
    }
}
