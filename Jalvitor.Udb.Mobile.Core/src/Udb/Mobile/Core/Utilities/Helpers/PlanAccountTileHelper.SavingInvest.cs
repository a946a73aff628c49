/*
 * Adds a saving or investment account to the Accounts groups, looking it up by id in the accounts
 * answer stored on the device. Both public add methods share one lookup. Each account kind gets
 * one group, which is created the first time that kind appears, and the new row is returned. Null
 * is returned when the stored answer does not hold the id.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using AccountType = Jalvitor.Udb.Models.Accounts.AccountType;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class PlanAccountTileHelper
    {
        public ObservableCollection<Account> Accounts { get; set; } = new ObservableCollection<Account>();

        public Task<AccountInfo> AddUdbAccountById(long udbAccountId) => AddAccountAsync(udbAccountId);

        public Task<AccountInfo> AddUdbBankAccountById(long udbAccountId) => AddAccountAsync(udbAccountId);

        /// <summary>
        /// Finds the account in the kept aggregations' answer (its accounts, managed portfolios
        /// included, then its advisor firms' accounts) and adds it to the group of its kind.
        /// </summary>
        private async Task<AccountInfo> AddAccountAsync(long udbAccountId)
        {
            var keyHandler = AppContainer.Instance.Resolve<ILocalStorageKeyHandler>();
            // When nothing is stored, the null-conditional reads give empty sequences, so the
            // lookup finds nothing and null is returned.
            var cached = await AppContainer.Instance.Resolve<ILocalStorageManager>().GetAsync<SavingInvestAccountsResponseDataModel>(keyHandler.SavingInvestAccounts);
            // The answer's own accounts are searched before its advisor firms' accounts, so when
            // two accounts share an id the first match wins.
            var accountInfo = (cached?.Accounts ?? Enumerable.Empty<SavingInvestAccountInfo>())
                .Concat(cached?.Model?.RIAAccounts ?? Enumerable.Empty<SavingInvestAccountInfo>())
                .FirstOrDefault(account => account.UdbAccountId == udbAccountId);
            if (accountInfo == null)
                return null;

            // The checks run in order: managed portfolio, then RIA product type, then investment
            // group, and anything else is Saving. For example, a managed portfolio that is also
            // RIA goes to ManagedPortfolio.
            var type = accountInfo.AccountIsManagedPortfolio ? AccountTypes.ManagedPortfolio
                : accountInfo.AccountProductType == AccountProductType.RIA ? AccountTypes.JalvitorInvest
                : accountInfo.AccountProductGroup == AccountProductType.Investment ? AccountTypes.Investment
                : AccountTypes.Saving;
            var group = Accounts.FirstOrDefault(account => account.AccountType == type);
            if (group == null)
            {
                // A new group starts with an empty row list, so the Add below always has a list to
                // write to.
                group = new Account { AccountType = type, ProductType = type.ToString(), AccountInfo = new Xamarin.CommunityToolkit.ObjectModel.ObservableRangeCollection<AccountInfo>() };
                Accounts.Add(group);
            }

            var info = new AccountInfo
            {
                Id = (int)udbAccountId,
                AccountNumber = accountInfo.AccountNumber,
                Nickname = accountInfo.AccountName,
                AccountType = accountInfo.AccountType.ToString()
            };
            group.AccountInfo.Add(info);
            // The count is taken again after each add so it always matches the group's rows;
            // adding the same id twice gives two rows.
            group.TotalOfAccounts = group.AccountInfo.Count;
            return info;
        }
    }
}
