using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Invests Transaction and Account Information Helper
    /// </summary>
    public sealed class InvestmentItemDetailsHelper : IInvestmentItemDetailsHelper
    {
        private Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount _account;

        public IInvestmentItemDetailsHelper Account(Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount account)
        {
            _account = account;
            return this;
        }

        /// <summary>
        /// Opens the transaction's details page with the row's texts (InvestActivity).
        /// </summary>
        public System.Threading.Tasks.Task GoToDetailsAsync(Jalvitor.Udb.Mobile.Core.Models.Observable.InvestActivityItem investActivityItem)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().GoTo<Jalvitor.Udb.Mobile.ViewModels.Invest.InvestTransactionDetailsViewModel>(new System.Collections.Generic.Dictionary<string, object>
            {
                ["InvestActivity"] = new Jalvitor.Udb.Mobile.Models.InvestTransactionDetailsModel
                {
                    Category = investActivityItem.Title,
                    Description = investActivityItem.Subtitle,
                    AssetSymbol = investActivityItem.RelatedSymbol,
                    Amount = investActivityItem.TransactionAmount.ToString("C"),
                    Date = investActivityItem.FilterDates.ToString("MM/dd/yyyy")
                }
            });
    }
}
