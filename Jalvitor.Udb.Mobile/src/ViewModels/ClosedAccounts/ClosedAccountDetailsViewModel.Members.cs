using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Transactions;

namespace Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts
{
    /// <summary>
    /// The members of the closed account's details that its other half reads: the services it
    /// takes from the app, the account's number, nickname and balance as the tiles show them, the
    /// details section, and the rows' texts and icons by the transaction's kind.
    /// </summary>
    public sealed partial class ClosedAccountDetailsViewModel
    {
        const string ClassName = nameof(ClosedAccountDetailsViewModel);
        const string InvestTransactionDetailsPageV0 = nameof(InvestTransactionDetailsPageV0);

        readonly ILogger _logger = new DebugLogger();
        readonly ISessionData _sessionData = new SessionData();
        readonly ICurrentCultureService _currentCultureService = new CurrentCultureService();
        readonly TileAnalytics _analyticsService = new TileAnalytics();
        readonly EventAggregator _eventAggregator = EventAggregator.Instance;
        readonly JsonLocalizationService _jsonLocalizationService = new JsonLocalizationService();
        readonly TransactionTypeHelper _transactionTypeHelper = new TransactionTypeHelper();
        // The transaction detail modal's app link and secure scheme (none is kept here).
        readonly string _telesignAppLink = null;
        readonly string _https = Uri.UriSchemeHttps;

        ProductDetailListViewModel _accountDetailsSection;

        /// <summary>The details section of a checking or investment account (its product's rows).</summary>
        public ProductDetailListViewModel AccountDetailsSection
        {
            get => _accountDetailsSection;
            set
            {
                _accountDetailsSection = value;
                OnPropertyChanged();
            }
        }

        /// <summary>The closed account's number, nickname and balance as the tiles show them.</summary>
        public string AccountNumber => ClosedAccountsParameters?.ClosedAccount?.AccountNumber;
        public string AccountNickname => ClosedAccountsParameters?.ClosedAccount?.AccountNickname;
        public DateTime DateToUse => DateTime.Today;
        public string Amount => ClosedAccountsParameters?.ClosedAccount?.AvailableBalance.ToString(CultureInfo.CurrentCulture);

        /// <summary>A row's text by its transaction's kind (the text store's entry of that kind, else the kind).</summary>
        string GetItemDescription(string transactionType, int index, string source)
            => _resourceManager.GetString($"transaction_{transactionType}") ?? transactionType ?? string.Empty;

        /// <summary>Whether the transaction's kind is a debit.</summary>
        static bool GetHasDebitDescription(string transactionType, int index, string source)
            => string.Equals(transactionType, TransactionCodeType.Debit.ToString(), StringComparison.OrdinalIgnoreCase);

        /// <summary>A row's icon by its transaction's kind: money out or money in.</summary>
        static string GetIconString(string transactionType, int index, string source)
            => GetHasDebitDescription(transactionType, index, source) ? "Debit" : "Credit";

        /// <summary>The app's text store, as the goals' texts read it.</summary>
        static class ResourceManager
        {
            public static IResourceManager Instance => AppContainer.Instance.Resolve<IResourceManager>();
        }
    }
}
