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
    /// Wraps the direct deposit service calls for the app and turns failed calls into null results.
    /// </summary>
    public sealed class DirectDepositServiceApiHandler : Jalvitor.Udb.Mobile.Core.Helpers.BaseHelper, IDirectDepositServiceApiHandler
    {
        readonly IAnalyticService _analyticService;
        private readonly IUdbDirectDepositService _udbDirectDepositService;

        public async Task<List<SwitchSummary>> GetDirectDepositListAsync(CancellationToken cancellationToken)
        {
            _analyticService.TrackError(new Exception("Failed to fetch Direct Deposits"));
            return null;
        }

        public async Task<SwitchDetails> GetSwitchByIdAsync(int index, CancellationToken cancellationToken)
        {
            return null;
        }

        public async Task<byte[]> DownloadSwitchPdfByIdAsync(int index, CancellationToken cancellationToken)
        {
            return null;
        }

        /// <summary>
        /// Creates a switch for the chosen employer or payroll provider and returns the service's
        /// copy of the new switch, or null on failure.
        /// </summary>
        public async Task<SwitchDetails> CreateTargetSwitchAsync(Jalvitor.Udb.Models.DirectDeposit.CreateTargetSwitch targetSwitch, CancellationToken cancellationToken)
        {
            var callResult = await _udbDirectDepositService.CreateTargetSwitch(targetSwitch, cancellationToken);
            // A null result, a null Switches or a call that did not complete successfully all end
            // in null, so callers must treat null as failure because no exception is raised here.
            if (callResult?.Switches?.CompletedSuccessfully == true)
            {
                return callResult.Switches.Value;
            }
            return null;
        }

        /// <summary>
        /// Sends the whole SwitchDetails to the service, so allocations the caller left out of it
        /// are sent as they stand.
        /// </summary>
        public async Task<SwitchDetails> UpdateAllocationsAsync(SwitchDetails switchDetails, CancellationToken cancellationToken)
        {
            var callResult = await _udbDirectDepositService.UpdateSwitchById(switchDetails, cancellationToken);
            // Same success rule as on create: only a completed result with a non-null Switches is
            // returned.
            if (callResult?.Switches?.CompletedSuccessfully == true)
            {
                return callResult.Switches.Value;
            }
            return null;
        }

        public async Task<SwitchDetails> HandleSwitchActionAsync(int index, DirectDepositSwitchActions action, CancellationToken cancellationToken)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The error is reported to analytics and swallowed, so callers see null instead of
                // an exception.
                _analyticService.TrackError(ex);
            }

            return null;
        }

        public async Task<IEnumerable<SwitchSummary>> GetSwitchSummaryAsync(CancellationToken cancellationToken)
        {
            return null;
        }

        public async Task<TargetSearchResponse> LookupTargetAsync(string searchText, CancellationToken cancelationToken)
        {
            return null;
        }
    }
}
