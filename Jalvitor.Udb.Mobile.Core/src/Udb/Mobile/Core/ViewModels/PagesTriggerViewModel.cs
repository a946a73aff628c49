using System;
using System.Collections.Concurrent;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The app's page triggers: each page keeps one subscription (a page's later subscription replaces
    /// its earlier one), handed the page's key and the event raised by name.
    /// </summary>
    public sealed class PagesTriggerViewModel
    {
        public static PagesTriggerViewModel Instance { get; } = new PagesTriggerViewModel();

        readonly ConcurrentDictionary<string, Action<string, PageTriggerEvent>> _subscriptions = new ConcurrentDictionary<string, Action<string, PageTriggerEvent>>();

        public void AddOrUpdateEventSubscriptions(Action<string, PageTriggerEvent> subscription)
            => _subscriptions[subscription.Method.DeclaringType?.FullName ?? string.Empty] = subscription;
    }

    /// <summary>
    /// An event of the page triggers, by name.
    /// </summary>
    public sealed class PageTriggerEvent
    {
        public string EventName { get; set; }
    }
}
