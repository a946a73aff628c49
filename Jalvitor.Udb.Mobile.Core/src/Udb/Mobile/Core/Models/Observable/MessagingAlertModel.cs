/*
 * Describes one alert entry. Its card type, message, icon, chevron flag and optional tap command
 * go through the toolkit ObservableObject's SetProperty, so a bound view updates when one of them
 * changes. The inbox fields at the end are plain auto-properties that raise nothing when
 * reassigned.
 */
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// Alert entry shown inside a home tile's alert collection. Setting a property notifies only on
    /// a real change.
    /// </summary>
    public sealed class MessagingAlertModel : ObservableObject
    {
        # region -- Private Fields --
        private MessagingCardType _MessagingAlertType;
        private string _Message;
        private ICommand _TapCommand;
        private object _TapCommandParameter;
        private string _IconSource;
        private bool _IsChevronVisible;
        # endregion

        # region -- Public Properties --
        /// <summary>
        /// Setter-only: the card type can be assigned but not read back through the property.
        /// </summary>
        public MessagingCardType MessagingAlertType { set => SetProperty(ref _MessagingAlertType, value); }
        public string Message { get => _Message; set => SetProperty(ref _Message, value); }
        /// <summary>
        /// Optional tap action, with its parameter passed unchanged.
        /// </summary>
        public ICommand TapCommand { get => _TapCommand; set => SetProperty(ref _TapCommand, value); }
        public object TapCommandParameter { get => _TapCommandParameter; set => SetProperty(ref _TapCommandParameter, value); }
        public string IconSource { get => _IconSource; set => SetProperty(ref _IconSource, value); }
        public bool IsChevronVisible { get => _IsChevronVisible; set => SetProperty(ref _IsChevronVisible, value); }
        # endregion

        /// <summary>
        /// Subject through MessageType raise no notification, so they need their values before the
        /// entry is bound, or a bound view keeps showing the earlier ones.
        /// </summary>
        public string Subject { get; set; }
        public string Description { get; set; }
        public string DetailsUrl { get; set; }
        public string HtmlUrl { get; set; }
        public InboxActionType ActionType { get; set; }
        public InboxMessageType MessageType { get; set; }
    }
}
