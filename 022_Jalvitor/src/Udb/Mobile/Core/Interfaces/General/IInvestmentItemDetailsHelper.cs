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
    }
}
