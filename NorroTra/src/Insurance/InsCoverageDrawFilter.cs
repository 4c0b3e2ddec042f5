namespace NorroTra.Filters
{
    /// <summary>
    /// Draw filter set on each coverage grid of InsCovPatCoverage. The grids draw with their
    /// default look; the filter changes nothing in how they are drawn.
    /// </summary>
    public class InsCoverageDrawFilter
    {
    }
}
