namespace Jalvitor.Udb.Client.Services
{
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Models.Historic;

    /// <summary>
    /// Contract for writing audit history entries.
    /// </summary>
    public interface IUdbHistoricService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HistoricRegisterResponse> RegisterSuccess(HistoricRegisterRequest historicRegisterDto, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HistoricRegisterResponse> RegisterFailure(HistoricRegisterRequest historicRegisterDto, CancellationToken cancellationToken);

        /// <summary>
        /// Records a sign-in in the user's history (an entry named by the event).
        /// </summary>
        Task<HistoricRegisterResponse> CreateOnLoginAsync(CancellationToken cancellationToken)
            => RegisterSuccess(new HistoricRegisterRequest { EventCategoryName = nameof(CreateOnLoginAsync) }, cancellationToken);

        /// <summary>
        /// Records that biometric sign-in was turned off.
        /// </summary>
        Task<HistoricRegisterResponse> CreateOnDisableBioAuthAsync(CancellationToken cancellationToken)
            => RegisterSuccess(new HistoricRegisterRequest { EventCategoryName = nameof(CreateOnDisableBioAuthAsync) }, cancellationToken);

        /// <summary>
        /// Records that biometric sign-in was turned on.
        /// </summary>
        Task<HistoricRegisterResponse> CreateOnEnableBioAuthAsync(CancellationToken cancellationToken)
            => RegisterSuccess(new HistoricRegisterRequest { EventCategoryName = nameof(CreateOnEnableBioAuthAsync) }, cancellationToken);

        /// <summary>
        /// Records that two-step sign-in was turned off.
        /// </summary>
        Task<HistoricRegisterResponse> CreateOnDisableTwoFactorAuthAsync(CancellationToken cancellationToken)
            => RegisterSuccess(new HistoricRegisterRequest { EventCategoryName = nameof(CreateOnDisableTwoFactorAuthAsync) }, cancellationToken);
    }
}
