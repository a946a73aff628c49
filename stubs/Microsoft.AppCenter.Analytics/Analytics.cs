// Stand-in for the Microsoft.AppCenter.Analytics package (not served here): only the members this app calls.
// Nothing is sent anywhere: tracked events are kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    /// <summary>
    /// One tracked event: its name, properties, the user id set at the time, and when.
    /// </summary>
    public sealed class TrackedEvent
    {
        public TrackedEvent(string name, IReadOnlyDictionary<string, string> properties, string userId, DateTimeOffset timestamp)
        {
            Name = name;
            Properties = properties;
            UserId = userId;
            Timestamp = timestamp;
        }

        public string Name { get; }

        public IReadOnlyDictionary<string, string> Properties { get; }

        public string UserId { get; }

        public DateTimeOffset Timestamp { get; }
    }

    /// <summary>
    /// Keeps the events tracked once Analytics has been started through AppCenter.Start.
    /// </summary>
    public static class Analytics
    {
        static readonly object Sync = new object();
        static readonly List<TrackedEvent> Tracked = new List<TrackedEvent>();

        /// <summary>
        /// The events tracked so far, oldest first.
        /// </summary>
        public static IReadOnlyList<TrackedEvent> Events
        {
            get
            {
                lock (Sync)
                    return Tracked.ToList();
            }
        }

        /// <summary>
        /// Records the event with a copy of its properties. Before AppCenter.Start named
        /// Analytics, the event is dropped, as the service is not running.
        /// </summary>
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.IsStarted(typeof(Analytics)))
                return;

            var copy = properties == null
                ? new Dictionary<string, string>()
                : new Dictionary<string, string>(properties);
            lock (Sync)
                Tracked.Add(new TrackedEvent(name, copy, AppCenter.UserId, DateTimeOffset.Now));
        }
    }
}
