using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The loans of an aggregate for the external borrow accounts sheet: the user's loans held at
    /// other banks, as the accounts service answers them (no service of the tree lists them by an
    /// aggregate's account or owner profiles).
    /// </summary>
    public sealed class BorrowActions
    {
        public async Task<BorrowAggregateResponse> GetAccountsAsync(BorrowAggregateRequest request)
        {
            try
            {
                var response = await AppContainer.Instance.Resolve<IAccountApiHandler>()
                    .GetAccountsAsync(new AllAccountRequest { IncludeBorrow = true }, default, null).ConfigureAwait(false);
                var loans = response?.BorrowAccounts?.External ?? Enumerable.Empty<BorrowAccount>();
                var aggregate = new BorrowAggregate
                {
                    AggregatedAccounts = loans.Select(loan => new ExternalBorrowAggregatedAccount
                    {
                        CifName = loan.AccountName,
                        AccountNumber = loan.AccountNumber,
                        AccountStatus = string.Equals(loan.Status, nameof(ExternalAccountStatusType.Closed), StringComparison.OrdinalIgnoreCase)
                            ? ExternalAccountStatusType.Closed : ExternalAccountStatusType.Open
                    }).ToList()
                };
                return new BorrowAggregateResponse { IsSuccessful = response != null, Data = { aggregate } };
            }
            catch (Exception)
            {
                return new BorrowAggregateResponse { IsSuccessful = false };
            }
        }
    }
}
