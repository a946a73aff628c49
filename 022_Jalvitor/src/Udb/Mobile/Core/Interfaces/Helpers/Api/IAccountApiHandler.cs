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
