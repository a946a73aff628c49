/*
 * Queues screen events in memory and sends them later through App Center's Analytics.TrackEvent.
 * SendEventData only queues an event; SendDataToGoogleServerAsync sends every queued event and
 * empties the queue; ClearUserData empties it without sending. Every member locks the list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Constants;
using Microsoft.AppCenter.Analytics;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// A screen's analytics tag: the events it records are held until they are sent (through the
    /// app's analytics), or dropped with the user's data.
    /// </summary>
    public sealed class GoogleTag
    {
        /// <summary>
        /// The list is also the lock object for all three methods.
        /// </summary>
        private readonly List<Dictionary<string, string>> _events = new List<Dictionary<string, string>>();

        public Task SendEventData(string screenName, string category, string action, string label, string pageUrl, DeviceAppEnum device)
        {
            lock (_events)
            {
                _events.Add(new Dictionary<string, string>
                {
                    ["screen"] = screenName,
                    ["category"] = category,
                    ["action"] = action,
                    ["label"] = label,
                    ["url"] = pageUrl,
                    ["device"] = device.ToString()
                });
            }
            return Task.CompletedTask;
        }

        public Task SendDataToGoogleServerAsync()
        {
            lock (_events)
            {
                foreach (var data in _events)
                {
                    // The event is named after its screen, and the whole dictionary, screen
                    // included, is sent as its properties.
                    Analytics.TrackEvent(data["screen"], data);
                }
                // Clearing inside the lock means an event queued by another thread waits and is
                // kept for the next send rather than dropped.
                _events.Clear();
            }
            return Task.CompletedTask;
        }

        public void ClearUserData()
        {
            lock (_events)
            {
                _events.Clear();
            }
        }
    }
}
