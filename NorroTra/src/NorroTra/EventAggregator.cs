using ZendeTor;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace NorroTra
{
    /// <summary>
    ///     Implements the <see cref="IEventAggregator"/> interface.
    /// </summary>
    internal class EventAggregator : IEventAggregator
    {
        /// <summary>
        ///     A default instance of the <see cref="IEventAggregator"/>.
        /// </summary>
        public static IEventAggregator Instance { get; } = new EventAggregator();

        /// <summary>
        /// Handlers are grouped by the exact event type. A handler subscribed for a base type is
        /// not called for a derived event.
        /// </summary>
        private readonly ConcurrentDictionary<Type, List<object>> subscriptions = new ConcurrentDictionary<Type, List<object>>();

        /// <summary>
        ///     Publishes an <see cref="IApplicationEvent"/>.
        /// </summary>
        /// <typeparam name="T">The type of event to publish.</typeparam>
        /// <param name="message">The event to publish.</param>
        public void Publish<T>(T message) where T : IApplicationEvent
        {
            // Publishing a type nobody subscribed to does nothing.
            if (subscriptions.TryGetValue(typeof(T), out List<object> values))
            {
                // Iterates a snapshot, so a handler may subscribe or unsubscribe during publish
                // without breaking the loop. An exception from one handler stops the handlers
                // after it.
                object[] snapshot;
                lock (values)
                {
                    snapshot = values.ToArray();
                }
                foreach (var value in snapshot)
                {
                    ((Action<T>)value).Invoke(message);
                }
            }
        }

        /// <summary>
        ///     Subscribes to an <see cref="IApplicationEvent"/>.
        /// </summary>
        /// <typeparam name="T">The type of event to subscribe to.</typeparam>
        /// <param name="action">The action to invoke when the event happens.</param>
        public void Subscribe<T>(Action<T> action) where T : IApplicationEvent
        {
            // The cast in Publish holds because only Subscribe<T> adds to the list stored under
            // typeof(T).
            var values = subscriptions.GetOrAdd(typeof(T), t => new List<object>());
            lock (values)
            {
                // Adding the same action twice makes it run twice per publish.
                values.Add(action);
            }
        }

        /// <summary>
        ///     Unsubscribe from an <see cref="IApplicationEvent"/>.
        /// </summary>
        /// <typeparam name="T">The type of event to unsubscribe from.</typeparam>
        /// <param name="action">The action to stop invoke when the event happens.</param>
        public void Unsubscribe<T>(Action<T> action) where T : IApplicationEvent
        {
            // Unsubscribing a type that was never subscribed does nothing.
            if (subscriptions.TryGetValue(typeof(T), out List<object> values))
            {
                lock (values)
                {
                    // Removes only the first equal delegate, so a double subscription needs two
                    // unsubscribes.
                    values.Remove(action);
                }
            }
        }

        /// <summary>
        ///     Disposes the underlying resources.
        /// </summary>
        public void Dispose()
        {
            // Drops every subscription. Later publishes reach no one until handlers subscribe
            // again.
            subscriptions.Clear();
        }
    }
}
