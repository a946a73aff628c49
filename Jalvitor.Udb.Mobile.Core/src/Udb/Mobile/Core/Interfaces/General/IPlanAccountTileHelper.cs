namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPlanAccountTileHelper
    {
        /// <summary>The groups of accounts the saving and investing tile shows, which the adds below fill.</summary>
        System.Collections.ObjectModel.ObservableCollection<Models.Plan.Account> Accounts { get; set; }

        /// <summary>
        /// Adds the saving or investing account of the id (the kept aggregations' answer,
        /// SavingInvestAccountsResponseDataModel) to its group; none when the answer holds no such account.
        /// </summary>
        System.Threading.Tasks.Task<Models.Plan.AccountInfo> AddUdbAccountById(long udbAccountId);

        /// <summary>The same for a managed portfolio's or an advisor firm's (RIA) account.</summary>
        System.Threading.Tasks.Task<Models.Plan.AccountInfo> AddUdbBankAccountById(long udbAccountId);

        /// <summary>A spending account as a tile's account: its number, name and id.</summary>
        Models.Plan.Account CreateTileFromPlanSpendingAccount(Models.TransactionCriteriaAccount spendingAccount)
            => new Models.Plan.Account
            {
                ApiAccountId = spendingAccount.ExternalTransactionAccountId.ToString(),
                AccountInfo = new Xamarin.CommunityToolkit.ObjectModel.ObservableRangeCollection<Models.Plan.AccountInfo>
                {
                    new Models.Plan.AccountInfo { Id = spendingAccount.Id, AccountNumber = spendingAccount.AccountNumber, Nickname = spendingAccount.Name, AccountName = spendingAccount.Name }
                }
            };
        /// <summary>
        /// The plan account of a tile's row, from the list it is given (its aggregation kind, then its entry):
        /// the entry's account as the request that added it, its status not yet known.
        /// </summary>
        Models.Plan.PlanAccountModel GetPlanAccountFromAccountList(System.Collections.Generic.List<object> accountList)
            => new Models.Plan.PlanAccountModel
            {
                RequestId = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<Models.Plan.AccountInfo>(accountList))?.AccountId.ToString(),
                AccountStatus = Jalvitor.Elrilia.Models.AccountAggregation.AccountStatus.None
            };
    }
}
