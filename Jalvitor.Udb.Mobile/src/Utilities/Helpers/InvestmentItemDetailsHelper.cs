/*
 * Opens investment detail screens, resolving the navigation service from the app container on
 * every call. Account stores a trading account and returns this same helper, so a caller can chain
 * it with a navigation call. GoToDetailsAsync and GoToExchangeAgreements both pass that stored
 * account to the next page, so Account must be called first or they pass null.
 * GoToDetailsPageByInstrumentType needs no account and passes only the symbol.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Invests Transaction and Account Information Helper
    /// </summary>
    public sealed class InvestmentItemDetailsHelper : IInvestmentItemDetailsHelper
    {
        /// <summary>
        /// Set only through Account. It stays null until then, and every later navigation from this
        /// instance reuses it.
        /// </summary>
        private Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount _account;

        public IInvestmentItemDetailsHelper Account(Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount account)
        {
            _account = account;
            return this;
        }

        /// <summary>
        /// Opens the transaction's details page with the row's texts (InvestActivity); an order's
        /// row gives its side, shares, price, type and reference (an activity's row its transaction's
        /// id, the order's reference), and the instrument is looked up by its symbol.
        /// </summary>
        public System.Threading.Tasks.Task GoToDetailsAsync(Jalvitor.Udb.Mobile.Core.Models.Observable.InvestActivityItem investActivityItem)
        {
            // Values on the item win over the order's: Title over the order's category, and
            // RelatedSymbol over the order's symbol. With no order, Shares, PricePerShare and
            // OrderType are null, and amount and date come from the item. For example, Quantity 10
            // at ExpectedPrice 12.50 gives an Amount of 125.00, formatted as currency in the
            // current culture.
            var order = investActivityItem.Order;
            // The navigation task is returned, not awaited, so a caller that awaits this method
            // waits for the page change.
            return Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().GoTo<Jalvitor.Udb.Mobile.ViewModels.Invest.InvestTransactionDetailsViewModel>(new System.Collections.Generic.Dictionary<string, object>
            {
                ["InvestActivity"] = new Jalvitor.Udb.Mobile.Models.InvestTransactionDetailsModel
                {
                    Category = investActivityItem.Title ?? order?.Category?.Description,
                    Description = investActivityItem.Subtitle,
                    AssetSymbol = investActivityItem.RelatedSymbol ?? order?.Symbol,
                    IdentifierValue = investActivityItem.RelatedSymbol ?? order?.Symbol,
                    Shares = order?.Quantity.ToString(),
                    PricePerShare = order?.ExpectedPrice.ToString("C"),
                    OrderType = order?.OrderType,
                    OrderReference = order?.Reference ?? investActivityItem.TransactionId,
                    Amount = (order == null ? investActivityItem.TransactionAmount : (decimal)order.Quantity * order.ExpectedPrice).ToString("C"),
                    Date = (order == null ? investActivityItem.FilterDates : order.CreatedDate.DateTime).ToString("MM/dd/yyyy"),
                    Account = _account
                }
            });
        }

        /// <summary>
        /// The symbol goes through unchecked under the shared Symbol navigation key.
        /// </summary>
        public void GoToDetailsPageByInstrumentType(object symbol)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().GoTo<Jalvitor.Udb.Mobile.ViewModels.Invest.CompanyDetailsViewModel>(new System.Collections.Generic.Dictionary<string, object> { [Jalvitor.Udb.Mobile.Core.AppConstants.NavigationKeys.Symbol] = symbol });

        /// <summary>
        /// The account is keyed by the type's name. It is null if Account was never called.
        /// </summary>
        public void GoToExchangeAgreements()
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().GoTo<Jalvitor.Udb.Mobile.ViewModels.Invest.ExchangeAgreementsViewModel>(new System.Collections.Generic.Dictionary<string, object> { [nameof(Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount)] = _account });
    }
}
