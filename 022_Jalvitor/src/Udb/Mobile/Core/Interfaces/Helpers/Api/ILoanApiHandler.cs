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
    }
}
