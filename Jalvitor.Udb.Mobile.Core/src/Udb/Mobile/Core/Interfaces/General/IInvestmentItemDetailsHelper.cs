namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Builds the details of an investment item: opens the details of an invest activity row, for
    /// the account set first (Account).
    /// </summary>
    public interface IInvestmentItemDetailsHelper
    {
        IInvestmentItemDetailsHelper Account(Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount account);

        System.Threading.Tasks.Task GoToDetailsAsync(Models.Observable.InvestActivityItem investActivityItem);

        /// <summary>
        /// The details of a row handed as its account and its source (Account, Source: a scheduled transfer's row):
        /// the row of a scheduled transfer, for that account.
        /// </summary>
        System.Threading.Tasks.Task GoToDetailsAsync(object request)
        {
            var type = request.GetType();
            var account = type.GetProperty(nameof(Models.Observable.InvestActivityItem.Account))?.GetValue(request) as Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount;
            var item = type.GetProperty(nameof(Models.Observable.InvestActivityItem.Source))?.GetValue(request) is Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse transfer
                ? new Models.Observable.InvestActivityItem(transfer)
                : new Models.Observable.InvestActivityItem();
            return Account(account).GoToDetailsAsync(item);
        }

        /// <summary>The instrument's details (the company's page, of the symbol given) and the exchange agreements.</summary>
        void GoToDetailsPageByInstrumentType(object symbol);
        void GoToExchangeAgreements();

        /// <summary>An instrument may be bought on margin unless it is a mutual fund.</summary>
        bool IsEquityMarginable(string productType) => !string.Equals(productType, nameof(Jalvitor.Udb.Models.Enums.EquityTypeEnum.MutualFund), System.StringComparison.OrdinalIgnoreCase);
    }
}
