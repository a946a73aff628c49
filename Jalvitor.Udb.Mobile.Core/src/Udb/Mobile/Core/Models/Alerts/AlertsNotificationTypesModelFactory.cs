using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// Builds a delivery preferences row: its kind of notice (also its test id) and its description.
    /// </summary>
    public sealed class AlertsNotificationTypesModelFactory
    {
        private AlertsNotificationTypes _notificationType;
        private string _description;

        public AlertsNotificationTypesModelFactory SetNotificationType(AlertsNotificationTypes notificationType)
        {
            _notificationType = notificationType;
            return this;
        }

        public AlertsNotificationTypesModelFactory SetNotificationDescription(string description)
        {
            _description = description;
            return this;
        }

        public AlertsNotificationTypesModel Build()
            => new AlertsNotificationTypesModel(_notificationType, null, _description, _notificationType.ToString());
    }

    public static class AlertsNotificationTypesModelExtensions
    {
        /// <summary>
        /// Runs the action on every row.
        /// </summary>
        public static void AddRange<T>(this System.Collections.ObjectModel.ObservableCollection<T> items, IEnumerable<T> range)
        {
            foreach (var item in range)
                items.Add(item);
        }

        public static void ApplyToAll<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }
    }

    /// <summary>
    /// The outcome of a delivery preference change: whether the back end took it, and its status code.
    /// </summary>
    public sealed class NotificationConfigResult
    {
        public bool Success { get; set; }
        public int StatusCode { get; set; }
    }

    /// <summary>
    /// Whether the customer has investment accounts to be told about (1) or not (0).
    /// </summary>
    public sealed class InvestmentAccountCheck
    {
        public int InvestmentAccountCheckflag { get; set; }
    }
}
