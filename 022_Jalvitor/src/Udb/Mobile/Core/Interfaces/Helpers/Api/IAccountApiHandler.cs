using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.Accounts;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IAccountApiHandler
    {
        Task<AllAccountResponse> GetAccountsAsync(AllAccountRequest request, CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification);
        Task<BankAccountsResponse> GetBankAccountsAsync(CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification);
        /// <summary>The bank accounts with their balances (the flag asks for a fresh read), and a bank account renamed through the account service.</summary>
        Task<BankAccountsResponse> GetBankAccounts(bool refresh);
        Task<UpdateNicknameResponse> UpdateNickname(UpdateNicknameRequest request);
        /// <summary>
        /// Signs the user in again with the stored sign-in, so that calls needing a signed-in session can run.
        /// </summary>
        Task AutoSignInAsync();
        /// <summary>
        /// Asks for the closed deposit accounts and keeps them in ClosedBankAccounts.
        /// </summary>
        Task GetClosedBankAccountsAsync();
        /// <summary>
        /// Asks for the closed loans and keeps them in ClosedBorrowAccounts.
        /// </summary>
        Task GetClosedBorrowAccountsAsync();
        BankAccountsResponse ClosedBankAccounts { get; }
        BorrowAccountResponse ClosedBorrowAccounts { get; }
    }
}
