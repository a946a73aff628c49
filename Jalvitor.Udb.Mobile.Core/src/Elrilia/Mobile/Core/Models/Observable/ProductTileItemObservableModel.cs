/*
 * Holds the display state of one product or account tile as change-notifying properties for data
 * binding. Nearly every property stores into its own backing field through the toolkit's
 * SetProperty. SetProperty compares the old and new values with the default equality comparer. It
 * raises PropertyChanged under the property's own name only when they differ. The three Has* flags
 * are not stored: each is worked out from a backing field on every read. TransactionTotalBalance
 * is the one setter with a side effect, since it pushes a formatted copy of the number into
 * TransactionTotalBalanceFormatted.
 */
using Xamarin.CommunityToolkit.ObjectModel;

using System.Windows.Input;

using Jalvitor.Elrilia.Mobile.Core.Utilities;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    /// <summary>
    /// View model for one product or account tile. The values the tile binds read back through
    /// their properties; the computed Has* flags are read-only.
    /// </summary>
    public sealed class ProductTileItemObservableModel : ObservableObject
    {
        string _accountBalance;
        /// <summary>
        /// Strings compare by value, so assigning the same balance text again, say "1,200.00"
        /// twice, raises no second PropertyChanged.
        /// </summary>
        public string AccountBalance { get => _accountBalance; set => SetProperty(ref _accountBalance, value); }
        
        string _accountBalanceAutomationId;
        public string AccountBalanceAutomationId { get => _accountBalanceAutomationId; set => SetProperty(ref _accountBalanceAutomationId, value); }

        string _accountName;
        public string AccountName { get => _accountName; set => SetProperty(ref _accountName, value); }

        string _accountNameAutomationId;
        public string AccountNameAutomationId { set => SetProperty(ref _accountNameAutomationId, value); }

        string _accountNumber;
        public string AccountNumber { get => _accountNumber; set => SetProperty(ref _accountNumber, value); }

        string _accountNumberAutomationId;
        public string AccountNumberAutomationId { get => _accountNumberAutomationId; set => SetProperty(ref _accountNumberAutomationId, value); }

        string _accountDescription;
        public string AccountDescription { get => _accountDescription; set => SetProperty(ref _accountDescription, value); }

        string _accountDescriptionAutomationId;
        public string AccountDescriptionAutomationId { get => _accountDescriptionAutomationId; set => SetProperty(ref _accountDescriptionAutomationId, value); }

        string _alertDescription;
        public string AlertDescription { get => _alertDescription; set => SetProperty(ref _alertDescription, value); }

        string _alertDescriptionAutomationId;
        public string AlertDescriptionAutomationId { get => _alertDescriptionAutomationId; set => SetProperty(ref _alertDescriptionAutomationId, value); }

        string _alertLongDescription;
        public string AlertLongDescription { get => _alertLongDescription; set => SetProperty(ref _alertLongDescription, value); }

        string _alertLongDescriptionAutomationId;
        public string AlertLongDescriptionAutomationId { get => _alertLongDescriptionAutomationId; set => SetProperty(ref _alertLongDescriptionAutomationId, value); }

        string _alertLinkDescription;
        public string AlertLinkDescription { get => _alertLinkDescription; set => SetProperty(ref _alertLinkDescription, value); }

        string _alertLinkDescriptionAutomationId;
        public string AlertLinkDescriptionAutomationId { get => _alertLinkDescriptionAutomationId; set => SetProperty(ref _alertLinkDescriptionAutomationId, value); }

        int _descriptionLines;
        public int DescriptionLines { set => SetProperty(ref _descriptionLines, value); }
        
        /// <summary>
        /// Read straight from _accountDescription on each access: null or "" gives false, "Savings"
        /// gives true. Setting AccountDescription raises a notice only under the name
        /// AccountDescription, so a binding on this flag takes the new value when it next evaluates
        /// it.
        /// </summary>
        public bool HasAccountDescription => !string.IsNullOrEmpty(_accountDescription);

        string _icon;
        public string Icon { get => _icon; set => SetProperty(ref _icon, value); }

        /// <summary>
        /// Same rule as HasAccountDescription, applied to _icon: an empty icon name counts as no
        /// icon.
        /// </summary>
        public bool HasIcon => !string.IsNullOrEmpty(_icon);

        /// <summary>
        /// True once AlertLongDescription holds any text. The short AlertDescription plays no part
        /// in it.
        /// </summary>
        public bool HasLongVariant => !string.IsNullOrEmpty(_alertLongDescription);

        bool _hasDivider;
        /// <summary>
        /// Stored as given. Nothing here derives it from LastItem or from the tile's position, so
        /// the caller sets both.
        /// </summary>
        public bool HasDivider { get => _hasDivider; set => SetProperty(ref _hasDivider, value); }

        bool _hasArrow;
        public bool HasArrow { set => SetProperty(ref _hasArrow, value); }

        string _rightIcon;
        public string RightIcon { get => _rightIcon; set => SetProperty(ref _rightIcon, value); }

        bool _isPending;
        public bool IsPending { get => _isPending; set => SetProperty(ref _isPending, value); }

        bool _isHighlight;
        public bool IsHighlight { set => SetProperty(ref _isHighlight, value); }

        string _adaDescription;
        public string ADADescription { get => _adaDescription; set => SetProperty(ref _adaDescription, value); }

        string _automationId;
        public string AutomationId { get => _automationId; set => SetProperty(ref _automationId, value); }

        ICommand _tapCommand;
        /// <summary>
        /// Set independently of TapCommandParameter. Assigning the same command instance again
        /// raises no notice.
        /// </summary>
        public ICommand TapCommand { get => _tapCommand; set => SetProperty(ref _tapCommand, value); }

        ICommand _alertLinkCommand;
        public ICommand AlertLinkCommand { set => SetProperty(ref _alertLinkCommand, value); }

        ICommand _chevronLinkCommand;
        public ICommand ChevronLinkCommand { set => SetProperty(ref _chevronLinkCommand, value); }

        object _tapCommandParameter;
        public object TapCommandParameter { get => _tapCommandParameter; set => SetProperty(ref _tapCommandParameter, value); }

        object _chevronCommandParameter;
        public object ChevronLinkCommandParameter { set => SetProperty(ref _chevronCommandParameter, value); }

        bool _isAlert;
        /// <summary>
        /// A stored flag kept apart from the alert texts, so setting AlertDescription does not turn
        /// it on.
        /// </summary>
        public bool IsAlert { get => _isAlert; set => SetProperty(ref _isAlert, value); }

        bool _lastItem;
        public bool LastItem { set => SetProperty(ref _lastItem, value); }

        string _accounts;
        public string Accounts { get => _accounts; set => SetProperty(ref _accounts, value); }

        public bool IsDisabled { set => SetProperty(ref _isDisabled, value); } 
        bool _isDisabled;

        /// <summary>
        /// A stored flag that does not depend on whether a transaction total has been set.
        /// </summary>
        public bool ShowTransactionTotalBalance { set => SetProperty(ref _showTransactionTotalBalance, value); }
        bool _showTransactionTotalBalance;
        /// <summary>
        /// Keeps the raw number without raising any notice, then sets
        /// TransactionTotalBalanceFormatted to ToAccountBalanceSplit(true) of it. The formatting
        /// runs on every assignment, but PropertyChanged for the formatted text fires only when the
        /// resulting string differs. Setting 12.5 twice therefore yields at most one notice.
        /// </summary>
        public double TransactionTotalBalance
        {
            set {
                _transactionTotalBalance = value;
                TransactionTotalBalanceFormatted = value.ToAccountBalanceSplit(true);
            }
        }
        /// <summary>
        /// It can also be set directly. It then no longer matches _transactionTotalBalance until
        /// the balance is set again.
        /// </summary>
        public string TransactionTotalBalanceFormatted { set => SetProperty(ref _transactionTotalBalanceFormatted, value); }
        string _transactionTotalBalanceFormatted;
        double _transactionTotalBalance;
    }
}
