/*
 * Wraps the direct deposit service so that most members return the service's result, or report the
 * thrown exception to analytics and return null when the call fails. The audit call completes
 * quietly on failure instead of returning null. The only state shared between calls is the switch
 * from the last create, which the parameterless details getter hands back without calling the
 * service. The Func-returning members build deferred calls that run their async partner only when
 * invoked.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.Historic;
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Http;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Newtonsoft.Json;
using Jalvitor.Udb.Mobile.Core.Interfaces;
using Jalvitor.Udb.Models.Documents;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Models.DirectDeposit.Enum;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The error service goes only to the base constructor; the members shown here report failures
    /// through the analytics service instead.
    /// </summary>
    public sealed class DirectDepositServiceApiHandler : Jalvitor.Udb.Mobile.Core.Helpers.BaseHelper, IDirectDepositServiceApiHandler
    {
        readonly IAnalyticService _analyticService;
        private readonly IUdbDirectDepositService _udbDirectDepositService;

        public DirectDepositServiceApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbDirectDepositService udbDirectDepositService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbDirectDepositService = udbDirectDepositService;
        }

        public async Task<List<SwitchSummary>> GetDirectDepositListAsync(CancellationToken cancellationToken)
        {
            _analyticService.TrackError(new Exception("Failed to fetch Direct Deposits"));
            return null;
        }

        /// <summary>
        /// Any exception is caught and tracked, including one raised by cancelling the token, so a
        /// cancelled request also ends in null rather than throwing.
        /// </summary>
        public async Task<SwitchDetails> GetSwitchDetails(int index, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbDirectDepositService.GetSwitchDetails(index, cancellationToken);
            }
            catch (Exception ex)
            {
                _analyticService.TrackError(ex);
            }
            return null;
        }

        /// <summary>
        /// Starts as null and is set only by CreateTargetSwitchAsync. If that create throws, the
        /// old value stays, because the assignment runs only after the awaited call returns.
        /// </summary>
        SwitchDetails _currentSwitch;

        /// <summary>
        /// Makes no service call; it returns null until a create has returned.
        /// </summary>
        public SwitchDetails GetSwitchDetails() => _currentSwitch;

        /// <summary>
        /// Each invocation of the delegate starts a new fetch with the index and token captured
        /// here; nothing is fetched when the delegate is built.
        /// </summary>
        public Func<Task<SwitchDetails>> GetSwitchDetailsFunc(int index, CancellationToken cancellationToken = default)
            => () => GetSwitchDetails(index, cancellationToken);

        /// <summary>
        /// On failure the caller gets null, not an empty array, so it must test for null before
        /// reading the length.
        /// </summary>
        public async Task<byte[]> GetSwitchAsPdf(int index, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbDirectDepositService.GetSwitchAsPdf(index, cancellationToken);
            }
            catch (Exception ex)
            {
                _analyticService.TrackError(ex);
            }
            return null;
        }

        public async Task<SwitchDetails> CreateTargetSwitchAsync(Jalvitor.Udb.Models.DirectDeposit.CreateTargetSwitch targetSwitch, CancellationToken cancellationToken = default)
        {
            // A failed call ends in null, so callers must treat null as failure because no
            // exception is raised here.
            try
            {
                // The assignment's value is the returned switch, so the cache and the caller
                // receive the same reference.
                return _currentSwitch = await _udbDirectDepositService.CreateTargetSwitchAsync(targetSwitch, cancellationToken);
            }
            catch (Exception ex)
            {
                _analyticService.TrackError(ex);
            }
            return null;
        }

        public async Task<SwitchDetails> UpdateTargetSwitchAsync(SwitchDetails switchDetails, CancellationToken cancellationToken = default)
        {
            // Same rule as on create: a failed call ends in null.
            try
            {
                // Unlike create, this result does not replace the cached switch.
                return await _udbDirectDepositService.UpdateSwitchAsync(switchDetails, cancellationToken);
            }
            catch (Exception ex)
            {
                _analyticService.TrackError(ex);
            }
            return null;
        }

        public async Task<SwitchDetails> ConfirmSwitchAsync(int index, DirectDepositSwitchActions action, CancellationToken cancellationToken)
        {
            try
            {
                return await _udbDirectDepositService.ConfirmSwitchAsync(index, action, cancellationToken);
            }
            catch (Exception ex)
            {
                _analyticService.TrackError(ex);
            }

            return null;
        }

        public async Task<IEnumerable<SwitchSummary>> GetSwitchesSummary(CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbDirectDepositService.GetSwitchesSummary(cancellationToken);
            }
            catch (Exception ex)
            {
                _analyticService.TrackError(ex);
            }
            return null;
        }

        /// <summary>
        /// The delegate re-runs the summary request on every invocation, reusing the captured
        /// token.
        /// </summary>
        public Func<Task<IEnumerable<SwitchSummary>>> GetSwitchesSummaryFunc(CancellationToken cancellationToken = default)
            => () => GetSwitchesSummary(cancellationToken);

        public async Task<TargetSearchResponse> SearchIncomeSourceAsync(string searchText, CancellationToken cancelationToken)
        {
            try
            {
                return await _udbDirectDepositService.SearchTarget(searchText, cancelationToken);
            }
            catch (Exception ex)
            {
                _analyticService.TrackError(ex);
            }
            return null;
        }

        /// <summary>
        /// A failed audit is reported to analytics and does not reach the caller.
        /// </summary>
        public async Task AuditSwitchAsync(UserActionParameters userAction, CancellationToken cancellationToken = default)
        {
            try
            {
                await _udbDirectDepositService.AuditSwitch(userAction, cancellationToken);
            }
            catch (Exception ex)
            {
                _analyticService.TrackError(ex);
            }
        }

        /// <summary>
        /// The response is returned without its status code being checked, so a non-success reply
        /// still reaches the caller; only a thrown exception becomes null.
        /// </summary>
        public async Task<HttpResponseMessage> DeleteSwitchAsync(int index, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbDirectDepositService.DeleteSwitchAsync(index, cancellationToken);
            }
            catch (Exception ex)
            {
                _analyticService.TrackError(ex);
            }
            return null;
        }
    }
}
