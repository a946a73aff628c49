using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The app's messages between its parts, on Xamarin.Forms' messaging centre: a subscriber gets
    /// each message of the type it subscribed to until it unsubscribes.
    /// </summary>
    public static class MessengerHub
    {
        public static void Subscribe<TMessage>(object subscriber, Action<TMessage> received)
            => MessagingCenter.Subscribe<object, TMessage>(subscriber, typeof(TMessage).Name, (sender, message) => received(message));

        public static void Unsubscribe<TMessage>(object subscriber)
            => MessagingCenter.Unsubscribe<object, TMessage>(subscriber, typeof(TMessage).Name);

        public static void Publish<TMessage>(TMessage message)
            => MessagingCenter.Send<object, TMessage>(typeof(MessengerHub), typeof(TMessage).Name, message);
    }

    /// <summary>
    /// Sent when the back end refused the session's password.
    /// </summary>
    public sealed class BadPasswordMessenger
    {
    }

    /// <summary>
    /// The screens the payment pages report: each appearance and disappearance is an analytics
    /// event of the screen's name.
    /// </summary>
    public static class PendoManager
    {
        public static void TrackScreen(string screenName, string description, Page page)
            => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(screenName, new Dictionary<string, string> { ["description"] = description, ["page"] = page.GetType().Name });
    }
}
