using Jalvitor.Udb.Models.RemoteDeposit;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.RemoteDeposit;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Remote (mobile) check deposit contract. Session calls (StartSession, EndSession,
    /// CreateTerms, AcceptTerms) take RemoteDepositRequest. Deposit calls (SingleDeposit,
    /// PostDepositBatch, CancelDepositBatch) take SingleDepositRequest. Per the summaries these
    /// belong to one workflow, with terms accepted before the deposit is submitted and posted as a
    /// batch. EndSession and CancelDepositBatch report their outcome only as a bool, so a caller
    /// that needs failure details gets none from these calls. SingleDeposit returns the transaction
    /// number of the check submitted for review.
    /// </summary>
    public interface IUdbRemoteDepositService
    {

        /// <summary>
        /// Starts an RDC Session
        /// </summary>
        /// <param name="request">The association id <see cref="RemoteDepositRequest"/></param>
        /// <param name="cancellationToken">Cancellation Token</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<StartSessionResponse> StartSession(RemoteDepositRequest request, CancellationToken cancellationToken);
        
        /// <summary>
        /// Stops a Remote Deposit session
        /// </summary>
        /// <param name="remoteDeposit">The remote deposit info <see cref="RemoteDepositRequest"/></param>
        /// <param name="cancellationToken"></param>
        /// <returns>The status of the call to end the session</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> EndSession(RemoteDepositRequest remoteDeposit, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the Create Terms Submit on mobile deposit
        /// </summary>
        /// <param name="request">Request for get terms information</param>
        /// <param name="cancellationToken"></param>
        /// <returns>The terms needed for confirmation depending on issuer configuration</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<GetTermsResponse> CreateTerms(RemoteDepositRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Submits a single deposit transaction in the remote deposit workflow
        /// </summary>
        /// <param name="request">Request for depositing the transactions</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Transaction number of check submitted for review</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SingleDepositResponse> SingleDeposit(SingleDepositRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Accept Terms and Conditions of the RDC Workflow
        /// </summary>
        /// <param name="request">The Terms <see cref="RemoteDepositRequest"/></param>
        /// <param name="cancellationToken"></param>
        /// <returns>Terms confirmation</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<RemoteDepositResponse> AcceptTerms(RemoteDepositRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Posts the deposit batch using the RDC Workflow in Jack Henry
        /// </summary>
        /// <param name="singleDeposit">The single deposit <see cref="SingleDepositRequest"/></param>
        /// <param name="cancellationToken"></param>
        /// <returns>The post deposit info</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BatchTransactionSummary> PostDepositBatch(SingleDepositRequest singleDeposit, CancellationToken cancellationToken);

        /// <summary>
        /// Cancel deposit batch
        /// </summary>
        /// <param name="request">Request with cancellation information</param>
        /// <param name="cancellationToken"></param>
        /// <returns>The result of the deposit cancellation</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> CancelDepositBatch(SingleDepositRequest request, CancellationToken cancellationToken);
    }
}
