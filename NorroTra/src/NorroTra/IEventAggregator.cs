using System;

namespace NorroTra
{
    /// <summary>
    ///     Passes application events from the publisher to the subscribers of their type.
    /// </summary>
    internal interface IEventAggregator : IDisposable
    {
        void Publish<T>(T message) where T : IApplicationEvent;
        void Subscribe<T>(Action<T> action) where T : IApplicationEvent;
        void Unsubscribe<T>(Action<T> action) where T : IApplicationEvent;
    }
}
