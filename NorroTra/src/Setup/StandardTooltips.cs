namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Standard toolbar sizes handed to FormatToolbarManager, whose number is the tool spacing.
    /// Normal is the spacing the other screens use.
    /// </summary>
    public static class StandardTooltips
    {
        public static class ImageSize
        {
            public const int Normal = 5;
        }
    }
}
