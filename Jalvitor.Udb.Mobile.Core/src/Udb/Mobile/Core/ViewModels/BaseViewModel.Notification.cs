using System;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// What a screen tells its listeners: the key of the event, what happened and the value it
    /// concerns.
    /// </summary>
    public sealed class NotificationEventArgs<T> : EventArgs
    {
        public NotificationEventArgs(string key, string action, T value)
        {
            Key = key;
            Action = action;
            Value = value;
        }

        public string Key { get; }

        public string Action { get; }

        public T Value { get; }
    }

    public partial class BaseViewModel
    {
        /// <summary>
        /// Raised with each notification the screen sends.
        /// </summary>
        public event EventHandler<EventArgs> Notified;

        protected void OnNotify<T>(NotificationEventArgs<T> notification)
            => Notified?.Invoke(this, notification);
    }
}
