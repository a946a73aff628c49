namespace Jalvitor.Udb.Client.Services
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Models.DirectDeposit;
    using Jalvitor.Udb.Models.DirectDeposit.Enum;
    using Jalvitor.Udb.Models.Historic;

    /// <summary>
    /// Defines the contract to communicate with the Direct Deposit service.
    /// </summary>
    public interface IUdbDirectDepositService
    {
        /// <summary>
        /// Returns the summary list of switches.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The summary list of switches.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<SwitchSummary>> GetSwitchesSummary(CancellationToken cancellationToken);

        /// <summary>
        /// Returns the details of a switch.
        /// </summary>
        /// <param name="index">The switch index.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The details of the switch.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SwitchDetails> GetSwitchDetails(int index, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the details of a switch as PDF.
        /// </summary>
        /// <param name="index">The switch index.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The PDF document as data byte array.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<byte[]> GetSwitchAsPdf(int index, CancellationToken cancellationToken);

        /// <summary>
        /// Searches the switch target information.
        /// </summary>
        /// <param name="target">The search target value.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The search result.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TargetSearchResponse> SearchTarget(string target, CancellationToken cancellationToken);

        /// <summary>
        /// Creates a target switch.
        /// </summary>
        /// <param name="target">The target switch information.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The switch details of the created switch.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SwitchDetails> CreateTargetSwitchAsync(CreateTargetSwitch target, CancellationToken cancellationToken);

        /// <summary>
        /// Updates an existing switch.
        /// </summary>
        /// <param name="depositSwitch">The switch details.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The  result of the switch update process.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SwitchDetails> UpdateSwitchAsync(SwitchDetails depositSwitch, CancellationToken cancellationToken);

        /// <summary>
        /// Confirms the specified switch process.
        /// </summary>
        /// <param name="index">The switch index.</param>
        /// <param name="action">The switch action.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The switch details with the confirmation code.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SwitchDetails> ConfirmSwitchAsync(int index, DirectDepositSwitchActions action, CancellationToken cancellationToken);

        /// <summary>
        /// Audits the switch creation process.
        /// </summary>
        /// <param name="actionParameters">The action parameters.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>No return.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task AuditSwitch(UserActionParameters actionParameters, CancellationToken cancellationToken);

        /// <summary>
        /// Deletes the switch.
        /// </summary>
        /// <param name="index">The switch index.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The HTTP response of the deleting process.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> DeleteSwitchAsync(int index, CancellationToken cancellationToken);
    }
}
