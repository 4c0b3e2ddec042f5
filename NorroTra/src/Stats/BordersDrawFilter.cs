namespace NorroTra.Filters
{
    /// <summary>
    /// Draw filter set on the statistics grids. The grids draw with their default borders; the
    /// filter changes nothing in how they are drawn.
    /// </summary>
    public class BordersDrawFilter
    {
    }
}
