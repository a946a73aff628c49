using Jalvitor.Udb.Models.Transfers;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Second-generation transfer contract. Every operation is named TransferV2 and selected purely
    /// by overload on the request type: bank, marketplace-to-bank, milestone, borrow, self-directed
    /// trading, internal-to-SDT or Ria. Passing a base or ambiguous type, or null without a cast,
    /// cannot pick an overload. Each variant returns the same TransferResponse, so callers cannot
    /// tell from the result alone which flow ran.
    /// </summary>
    public interface IUdbTransferServiceV2
    {

        /// <summary>
        /// Performs Transfer
        /// </summary>
        /// <param name="parameters">parameters</param>
        /// <param name="cancellationToken">cancellationToken</param>
        /// <returns>TransferResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TransferResponse> TransferV2(MpToBankTransferRequest parameters, CancellationToken cancellationToken);

        /// <summary>
        /// Performs Transfer
        /// </summary>
        /// <param name="parameters">parameters</param>
        /// <param name="cancellationToken">cancellationToken</param>
        /// <returns>TransferResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TransferResponse> TransferV2(TransferRequestBank parameters, CancellationToken cancellationToken);


        /// <summary>
        /// Performs a milestone transfer
        /// </summary>
        /// <param name="parameters">Request parameters</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A transferResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TransferResponse> TransferV2(MilestoneTransactionRequest parameters, CancellationToken cancellationToken);


        /// <summary>
        /// Make a loan payment
        /// </summary>
        /// <param name="parameters">Request parameters</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A transferResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TransferResponse> TransferV2(TransferRequestBorrow parameters, CancellationToken cancellationToken);

        /// <summary>
        /// Perform a self - direct trade transfer
        /// </summary>
        /// <param name="parameters">Request parameters</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A TransferResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TransferResponse> TransferV2(SelfDirectTradingTransactionRequest parameters, CancellationToken cancellationToken);

        /// <summary>
        /// Perform a internal to SDT account transfer
        /// </summary>
        /// <param name="parameters">Request parameters</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A TransferResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TransferResponse> TransferV2(InteralToSDTTransactionRequest parameters, CancellationToken cancellationToken);

        /// <summary>
        /// Performs transfer for trading and invest
        /// </summary>
        /// <param name="parameters">Request parameters</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A TransferResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TransferResponse> TransferV2(TransferRequestRia parameters, CancellationToken cancellationToken);
    }
}
