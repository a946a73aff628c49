using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The user's own accounts by kind, as the alert screens look an alert's account up.
    /// </summary>
    public interface IAccountsQueryService
    {
        Task<AccountsQueryResponse> GetAccountAsync();
    }

    /// <summary>
    /// The user's checking, savings (share) and credit card accounts.
    /// </summary>
    public sealed class AccountsQueryResponse
    {
        public List<BankAccount> CheckingAccounts { get; set; }
        public List<BankAccount> SavingAccounts { get; set; }
        public List<BorrowAccount> CreditCardAccounts { get; set; }
    }
}
