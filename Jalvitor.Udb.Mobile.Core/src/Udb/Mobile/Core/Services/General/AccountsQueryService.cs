/*
 * Fetches the user's bank accounts and credit card accounts from the account service, one call
 * after the other. It then splits the internal bank accounts into a checking list and a share
 * list, and passes the card list through.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Reads the user's own bank accounts (checking and share) and credit cards from the account service.
    /// </summary>
    public sealed class AccountsQueryService : IAccountsQueryService
    {
        private readonly IUdbAccountService _accountService;

        public AccountsQueryService(IUdbAccountService accountService)
        {
            _accountService = accountService;
        }

        public async Task<AccountsQueryResponse> GetAccountAsync()
        {
            // The card call starts only after the bank call finishes, and an exception from either
            // call reaches the caller uncaught.
            var bank = await _accountService.GetBankAccounts(false, CancellationToken.None);
            var cards = await _accountService.GetCreditCardAccounts(false, CancellationToken.None);
            // Null bank data or a null Internal list gives two empty lists, while null card data
            // leaves CreditCardAccounts null rather than empty.
            var own = bank?.Internal ?? Enumerable.Empty<BankAccount>();
            return new AccountsQueryResponse
            {
                CheckingAccounts = own.Where(a => a.UdbAccountType == UdbAccountType.Checking).ToList(),
                SavingAccounts = own.Where(a => a.UdbAccountType == UdbAccountType.Share).ToList(),
                CreditCardAccounts = cards?.CreditCard?.ToList()
            };
        }
    }
}
