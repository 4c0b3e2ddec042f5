namespace CydeVo.Model
{
    /// <summary>
    /// A row of an alliance's collections per month for a year.
    /// </summary>
    public class CollectionsPerMonthStat
    {
    }
}
