namespace NorroTra
{
    /// <summary>
    ///     Marks a class as an event that the <see cref="IEventAggregator"/> passes on.
    /// </summary>
    internal interface IApplicationEvent
    {
    }
}
