using System;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The verticals' data: each vertical's model loaded through the home handler (the accounts of
    /// the bank, borrow and invest areas, the plan's net worth), and the default state (no
    /// accounts) it gives.
    /// </summary>
    public partial class VerticalsHelpers
    {
        /// <summary>
        /// The app's container, which makes the home handler when a vertical first loads.
        /// </summary>
        private readonly Core.Interfaces.General.IAppContainer _appContainer;

        private readonly BehaviorSubject<bool> _defaultStates = new BehaviorSubject<bool>(false);

        public IObservable<bool> DefaultStatesObs => _defaultStates;

        public void ResetDefaultOptions() => _defaultStates.OnNext(false);

        public async Task<TDataModel> GetDataAsync<TDataModel, TModel>(bool isPullToRefreshEnabled) where TDataModel : IDataModel<TModel>
        {
            var homeApiHandler = _appContainer.Resolve<IHomeApiHandler>();
            var dataModel = Activator.CreateInstance<TDataModel>();
            dataModel.LastRefreshTimeStart = DateTime.Now;
            object model = typeof(TModel) == typeof(BankAccountsResponse) ? await homeApiHandler.GetBankAccountsDataAsync()()
                : typeof(TModel) == typeof(BorrowAccountResponse) ? await homeApiHandler.GetBorrowAccountDataAsync()()
                : typeof(TModel) == typeof(InvestAccountResponse) ? await homeApiHandler.GetInvestAccountDataAsync()()
                : typeof(TModel) == typeof(PlanNetWorthResponse) ? await homeApiHandler.GetPlanNetWorthDataAsync()()
                : null;
            dataModel.Model = (TModel)model;
            dataModel.LastRefreshTimeEnd = DateTime.Now;
            _defaultStates.OnNext(model switch
            {
                BankAccountsResponse bank => bank.Internal?.Any() != true && bank.External?.Any() != true,
                BorrowAccountResponse borrow => borrow.Internal?.Any() != true && borrow.External?.Any() != true && borrow.CreditCard?.Any() != true,
                InvestAccountResponse invest => invest.TradingAccounts?.Any() != true && invest.ManagedPortfolioAccounts?.Any() != true && invest.Rias?.Any() != true,
                _ => model == null
            });
            return dataModel;
        }
    }
}
