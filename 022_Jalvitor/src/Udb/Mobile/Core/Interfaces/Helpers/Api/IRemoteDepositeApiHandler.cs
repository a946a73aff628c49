using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.RemoteDeposit;
using Jalvitor.Elrilia.Models.RemoteDeposit;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Mobile check deposit session: start a session, create and accept terms, deposit, post or
    /// cancel the batch, then end the session.
    /// </summary>
    public interface IRemoteDepositeApiHandler
    {
        Task<StartSessionResponse> GetValidDepositAccountFunction(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken = default);
        /// <summary>
        /// One check deposit; the same request type is also used to post or cancel the batch.
        /// </summary>
        Task<SingleDepositResponse> SingleDeposit(SingleDepositRequest request, CancellationToken cancellationToken);
        Task<BatchTransactionSummary> PostDepositBatch(SingleDepositRequest request, CancellationToken cancellationToken);
        /// <summary>
        /// Returns a bool, so the only result is success or failure, with no further detail.
        /// </summary>
        Task<bool> CancelDepositBatch(SingleDepositRequest request, CancellationToken cancellationToken);
        Task<GetTermsResponse> CreateTerms(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken);
        Task<RemoteDepositResponse> AcceptTerms(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken);
        /// <summary>
        /// Ends the deposit session for the given request.
        /// </summary>
        Task<bool> EndSession(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken);
    }
}
