/*
 * Holds a messaging card's type, title and description as bindable properties whose setters raise
 * PropertyChanged only on a real change.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    public sealed class MessagingCardModel : ObservableObject
    {
        #region -- Private Fields --
        private MessagingCardType _messagingCardType;
        private string _messagingCardTitle;
        private string _messagingCardDescription;
        #endregion
        #region -- Public Properties --
        /// <summary>
        /// The type can be set but not read back through this property; only the backing field
        /// holds it.
        /// </summary>
        public MessagingCardType MessagingType { set => SetProperty(ref _messagingCardType, value); }
        public string MessagingCardTitle { get => _messagingCardTitle; set => SetProperty(ref _messagingCardTitle, value); }
        public string MessagingCardDescription { get => _messagingCardDescription; set => SetProperty(ref _messagingCardDescription, value); }
        #endregion
    }
}
