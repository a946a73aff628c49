/*
 * Declares the loan-related operations. They check whether the loan feature is on, edit either a
 * whole scheduled ACH series or only its next transfer, and delete a scheduled transfer.
 */
using Jalvitor.Udb.Models.Enums;
namespace Jalvitor.Udb.Client.Services
{
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Models.Transfers;

    /// <summary>
    /// Contract for the loan feature flag and for editing or deleting scheduled ACH transfers.
    /// </summary>
    public interface IUdbLoansService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> IsFeatureEnabled(CancellationToken cancellationToken);

        /// <summary>
        /// Both edit methods take the same TransferTransactionRequest and return a string. Which
        /// method is called decides whether the series or only the next occurrence is edited.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> EditACHScheduledTransferSeries(TransferTransactionRequest scheduledTransfer, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> EditNextACHScheduledTransfer(TransferTransactionRequest scheduledTransfer, CancellationToken cancellationToken);

        /// <summary>
        /// Deletion takes a series id plus a DeletionType and returns a structured response instead
        /// of a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DeleteScheduleTransferResponse> DeleteACHScheduledTransfer(string scheduleTransferSeriesId, DeletionType deletionType, CancellationToken cancellationToken);
    }
}
