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

        /// <summary>The instrument's details (the company's page) and the exchange agreements.</summary>
        void GoToDetailsPageByInstrumentType();
        void GoToExchangeAgreements();

        /// <summary>An instrument may be bought on margin unless it is a mutual fund.</summary>
        bool IsEquityMarginable(string productType) => !string.Equals(productType, nameof(Jalvitor.Udb.Models.Enums.EquityTypeEnum.MutualFund), System.StringComparison.OrdinalIgnoreCase);
    }
}
