using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Models.DirectDeposit.Enum;
using Jalvitor.Udb.Models.Historic;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Direct deposit switching. A switch is addressed by its index, and several reads come in both
    /// direct and deferred delegate form.
    /// </summary>
    public partial interface IDirectDepositServiceApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TargetSearchResponse> SearchIncomeSourceAsync(string searchText, CancellationToken cancelationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<SwitchSummary>> GetSwitchesSummary(CancellationToken cancellationToken = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<SwitchSummary>>> GetSwitchesSummaryFunc(CancellationToken cancellationToken = default);

        /// <summary>
        /// index identifies the switch in the summary list. It is passed to the service as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SwitchDetails> GetSwitchDetails(int index, CancellationToken cancellationToken = default);

        /// <summary>
        /// The switch being set up: the one created last (CreateTargetSwitchAsync), null before.
        /// </summary>
        SwitchDetails GetSwitchDetails();

        /// <summary>
        /// Whether the switch being set up is still being processed (a process status that is not
        /// final).
        /// </summary>
        bool IsLoading() => GetSwitchDetails()?.ProcessStatus?.StatusType is string status && !Enum.IsDefined(typeof(ProcessStatusType), status);

        /// <summary>
        /// Whether the city and state are typed by hand when a ZIP code is not found: they are, the
        /// app holds no postal table.
        /// </summary>
        bool IsVisibleCityState() => true;

        /// <summary>
        /// The titles of the direct deposit forms the keys (comma separated) name. No service member gives
        /// them: the answer is null, as the handler's calls answer when the service fails.
        /// </summary>
        Task<Dictionary<string, string>> GetQuestionnaireForms(string keys) => Task.FromResult<Dictionary<string, string>>(null);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<SwitchDetails>> GetSwitchDetailsFunc(int index, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the switch as PDF bytes, which the caller must save or display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<byte[]> GetSwitchAsPdf(int index, CancellationToken cancellationToken = default);

        /// <summary>
        /// The action tells the service how to resolve the switch, and the switch details after
        /// that action are returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SwitchDetails> ConfirmSwitchAsync(int index, DirectDepositSwitchActions action, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SwitchDetails> CreateTargetSwitchAsync(CreateTargetSwitch targetSwitch, CancellationToken cancellationToken = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SwitchDetails> UpdateTargetSwitchAsync(SwitchDetails switchDetails, CancellationToken cancellationToken = default);

        /// <summary>
        /// Records a user action for auditing and returns no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task AuditSwitchAsync(UserActionParameters userAction, CancellationToken cancellationToken = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> DeleteSwitchAsync(int index, CancellationToken cancellationToken = default);

    }
}
