namespace NorroTra.Filters
{
    /// <summary>
    /// The draw filter ChatView hands its message grid, so that messages show as rounded bubbles.
    /// The grid stand-in keeps the filter but draws its cells plainly, so there is nothing to paint here.
    /// </summary>
    public class RoundedBordersDrawFilter
    {
    }
}
