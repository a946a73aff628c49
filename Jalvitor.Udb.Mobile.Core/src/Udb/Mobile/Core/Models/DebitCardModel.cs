/*
 * Holds a debit card as a card list shows it. CardNumber, CardType, CardStatus and the
 * AccountDebitCard record are plain properties. Name, expiry, state, daily limits, the enabled
 * flag, the two ADADescription texts, the automation id and DebitCardStatus raise PropertyChanged
 * through SetProperty. DebitCardStatus also drives two read-only flags, IsActiveCard and
 * IsInactiveCard, which are worked out again on every read.
 */
namespace Jalvitor.Udb.Mobile.Core.Models
{
    using Jalvitor.Udb.Models.DebitCards;
    using Xamarin.CommunityToolkit.ObjectModel;
    using Xamarin.Forms;

    public sealed class DebitCardModel : ObservableObject
    {
        /// <summary>The card as an account's details list it: its number line, type, status and the card.</summary>
        public string CardNumber { get; set; }
        public string CardType { get; set; }
        public string CardStatus { get; set; }
        /// <summary>
        /// Nothing in this class derives the string fields beside it from DebitCard, so they can
        /// disagree with it if only one side is updated.
        /// </summary>
        public AccountDebitCard DebitCard { get; set; }

        private string _expirationDate;
        private string _name;
        private bool _isEnabled;
        private string _aDADescription;
        private string _automationId;
        private string _dailyLimits;
        private string _cardState;
        private object _cardStyle;
        private DebitCardStatus _debitCardStatus;

        public DebitCardModel()
        {
        }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public string ExpirationDate
        {
            get => _expirationDate;
            set => SetProperty(ref _expirationDate, value);
        }

        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetProperty(ref _isEnabled, value);
        }

        public string CardState
        {
            get => _cardState;
            set => SetProperty(ref _cardState, value);
        }

        public string DailyLimits
        {
            get => _dailyLimits;
            set => SetProperty(ref _dailyLimits, value);
        }

        public string ADADescription
        {
            get => _aDADescription;
            set => SetProperty(ref _aDADescription, value);
        }

        public string AutomationId
        {
            get => _automationId;
            set => SetProperty(ref _automationId, value);
        }

        /// <summary>
        /// Setting this raises PropertyChanged for DebitCardStatus only, and the two flags below
        /// change on their next read. A status other than Active, Closed, Deleted or Expired leaves
        /// both flags false.
        /// </summary>
        public DebitCardStatus DebitCardStatus
        {
            get => _debitCardStatus;
            set => SetProperty(ref _debitCardStatus, value);
        }

        private string _titleADADescription;

        /// <summary>The card's title as the screen reader reads it.</summary>
        public string TitleADADescription
        {
            get => _titleADADescription;
            set => SetProperty(ref _titleADADescription, value);
        }

        /// <summary>A card in use: its status is Active.</summary>
        public bool IsActiveCard => DebitCardStatus == DebitCardStatus.Active;

        /// <summary>A card that can no longer be used: closed, deleted or expired.</summary>
        public bool IsInactiveCard => DebitCardStatus == DebitCardStatus.Closed || DebitCardStatus == DebitCardStatus.Deleted || DebitCardStatus == DebitCardStatus.Expired;
    }
}
