using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Contract for loan transfer calls.
    /// </summary>
    public interface ILoanApiHandler
    {
        /// <summary>
        /// The deletion type is passed together with the series id. Cancellation defaults to None.
        /// </summary>
        Task<DeleteScheduleTransferResponse> DeleteACHScheduledTransferAsync(string scheduledTransferSeriesId,
            DeletionType deletionType, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// The scheduled transfer's details of a loan payment (which nothing opens: the details screen's loan flag is set
        /// nowhere): a loan by id, its interest paid to date and its scheduled transactions have no service or route of the tree.
        /// </summary>
        Task<Jalvitor.Udb.Models.Accounts.BorrowAccountResponse> GetLoanAccountById(string loanId) => throw new System.NotSupportedException(nameof(GetLoanAccountById));
        Task<decimal?> GetInterestPaidAccount(string entityId, string accountId) => throw new System.NotSupportedException(nameof(GetInterestPaidAccount));
        void GetTransactionsByAccount(AccountTransactionRequest request, bool refresh, string transactionType, string listType) => throw new System.NotSupportedException(nameof(GetTransactionsByAccount));

        /// <summary>
        /// The member's loan application as the app keeps it in its cache (none when no
        /// application is kept).
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Models.General.AdaptiveMax4WStateClient> GetLoanApplicationDetails()
            => System.Threading.Tasks.Task.FromResult(Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.ICacheService>().GetValue<Jalvitor.Udb.Mobile.Core.Models.General.AdaptiveMax4WStateClient>(nameof(Jalvitor.Udb.Mobile.Core.Models.General.AdaptiveMax4WStateClient)));
    }
}
