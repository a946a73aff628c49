using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.Alerts.Enums;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// One notification channel option with a toggle, such as a delivery method for an alert.
    /// </summary>
    public sealed class AlertsNotificationTypesModel : ObservableObject
    {
        #region Private Members

        /// <summary>
        /// The toggle state and enabled state are separate: an option can be shown on yet be locked
        /// against change.
        /// </summary>
        private bool _isOptionToggled;
        private bool _isOptionEnabled;
        private bool _canCallEvent;

        #endregion Private Members

        #region Constructors

        /// <summary>
        /// This construct the notification types model
        /// </summary>
        public AlertsNotificationTypesModel(AlertsNotificationTypes notificationType, string iconSource, string actionTitle, 
            string testAutomationId, bool canCallEvent = false, bool isOptionToggled = true, bool isOptionEnabled = true)
        {
            NotificationType = notificationType;
            IconSource = iconSource;
            ActionTitle = actionTitle;
            // Setting these through properties raises change notifications, which is harmless
            // before binding.
            IsOptionToggled = isOptionToggled;
            IsOptionEnabled = isOptionEnabled;
            // Defaults to false, so toggle changes do not trigger the linked event until this is
            // turned on, for example after the initial values are set.
            CanCallEvent = canCallEvent;
            TestAutomationId = testAutomationId;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// This defines the properties for notification type
        /// </summary>
        public AlertsNotificationTypes NotificationType { get; set; }

        /// <summary>
        /// This defines the icon source file path
        /// </summary>
        public string IconSource { get; set; }

        /// <summary>
        /// This defines the title for the notification type
        /// </summary>
        public string ActionTitle { get; set; }

        /// <summary>
        /// This define the automation ID for tests
        /// </summary>
        public string TestAutomationId { get; set; }

        /// <summary>
        /// This defines the property for event recall
        /// </summary>
        public bool CanCallEvent
        {
            get => _canCallEvent;
            set => SetProperty(ref _canCallEvent, value);
        }

        /// <summary>
        /// This defines the property for ON/OFF state
        /// </summary>
        public bool IsOptionToggled
        {
            get => _isOptionToggled;
            set => SetProperty(ref _isOptionToggled, value);
        }

        /// <summary>
        /// The ON/OFF state under the name the alert screens use.
        /// </summary>
        public bool IsEnabled { get => IsOptionToggled; set => IsOptionToggled = value; }

        /// <summary>
        /// The delivery option the row stands for, and whether it is switched on (the set-up pages
        /// hand both to the screen).
        /// </summary>
        public AlertsNotificationTypes Option => NotificationType;

        public bool IsOptionInEditMode => IsOptionToggled;

        /// <summary>
        /// This defines the property for ON/OFF state
        /// </summary>
        public bool IsOptionEnabled
        {
            get => _isOptionEnabled;
            set => SetProperty(ref _isOptionEnabled, value);
        }

        private bool _isHintLabelShow;
        private bool _isTabularView;

        /// <summary>
        /// Whether the row's hint line shows.
        /// </summary>
        public bool IsHintLabelShow
        {
            get => _isHintLabelShow;
            set => SetProperty(ref _isHintLabelShow, value);
        }

        /// <summary>
        /// Whether the row is the one expanded.
        /// </summary>
        public bool IsTabularView
        {
            get => _isTabularView;
            set => SetProperty(ref _isTabularView, value);
        }

        /// <summary>
        /// The frequencies the row offers, one per delivery method.
        /// </summary>
        public List<AlertsFrequencyDataModel> Frequencies { get; set; }

        /// <summary>
        /// The delivery method of the row.
        /// </summary>
        public AlertsDeliveryMethodModel DeliveryMethod { get; set; }

        private bool _isSMSAlertsOptionEnabled;
        private bool _isEmailAlertsOptionEnabled;
        private bool _isAlertToggleEnabled = true;

        /// <summary>
        /// Whether the notice goes by text message, by e-mail, and whether the row can be changed
        /// (the delivery preferences screen).
        /// </summary>
        public bool IsSMSAlertsOptionEnabled
        {
            get => _isSMSAlertsOptionEnabled;
            set => SetProperty(ref _isSMSAlertsOptionEnabled, value);
        }

        public bool IsEmailAlertsOptionEnabled
        {
            get => _isEmailAlertsOptionEnabled;
            set => SetProperty(ref _isEmailAlertsOptionEnabled, value);
        }

        public bool IsAlertToggleEnabled
        {
            get => _isAlertToggleEnabled;
            set => SetProperty(ref _isAlertToggleEnabled, value);
        }

        #endregion Public Properties
    }
}
