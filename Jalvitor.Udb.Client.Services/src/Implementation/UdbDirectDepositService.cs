/*
 * Client for a direct-deposit switch API. Each method builds a relative route from the
 * "udb/directdeposit/" prefix plus an index, target or action, and hands it, with any body, to a
 * request helper of UdbServiceBase. The class holds no state beyond that constant prefix, so its
 * calls are independent and may come in any order. The second group of methods re-exposes the
 * first under other names, each a one-line forward, so both name sets reach the same routes. Only
 * GetSwitchAsPdf and AuditSwitch inspect the HTTP response themselves; the others return whatever
 * the base helper yields.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Models.DirectDeposit.Enum;
using Jalvitor.Udb.Models.Historic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbDirectDepositService : UdbServiceBase, IUdbDirectDepositService
    {
        /// <summary>
        /// Only passes the manager service to UdbServiceBase; the class keeps no instance fields of
        /// its own.
        /// </summary>
        public UdbDirectDepositService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Prefix shared by every route in this class; with index 42, GetSwitchDetailsAsync
        /// requests "udb/directdeposit/42/details".
        /// </summary>
        private const string BaseAuth = "udb/directdeposit/";

        public async Task<SwitchDetails> CreateTargetAsync(
            CreateTargetSwitch target,
            CancellationToken cancellationToken)
        {
            return await PostWithResult<SwitchDetails>($"{BaseAuth}create/target", target, cancellationToken);
        }

        public Task<HttpResponseMessage> TransferTargetAsync(
            TransferTarget target,
            UserActionParameters actionParameters,
            CancellationToken cancellationToken)
        {
            // The user-action parameters travel with the transfer body to SaveWithUserAction, and
            // the raw response comes back unread, so disposing it falls to the caller.
            return SaveWithUserAction($"{BaseAuth}transfer/target", target, actionParameters, cancellationToken);
        }

        public async Task<TargetSearchResponse> LookupTargetAsync(string target, CancellationToken cancellationToken)
        {
            // The lookup value becomes a path segment as given, so "abc" requests
            // "udb/directdeposit/lookup/abc".
            return await Get<TargetSearchResponse>($"{BaseAuth}lookup/{target}", cancellationToken);
        }

        public async Task<IEnumerable<SwitchSummary>> GetSwitchesForWorkerAsync(CancellationToken cancellationToken)
        {
            return await GetArray<SwitchSummary>($"{BaseAuth}worker/details", cancellationToken);
        }

        public async Task<SwitchDetails> GetSwitchDetailsAsync(int index, CancellationToken cancellationToken)
        {
            return await Get<SwitchDetails>($"{BaseAuth}{index}/details", cancellationToken);
        }

        public async Task<HttpResponseMessage> CancelSwitchAsync(int index, CancellationToken cancellationToken)
        {
            // The cancel request sends an empty string as its body because the index in the path
            // alone names the switch; the response is handed back undisposed.
            return await Post($"{BaseAuth}{index}/cancel", string.Empty, cancellationToken);
        }

        public async Task<SwitchDetails> AddItemToAdaDepositSwitchAsync(SwitchDetails depositSwitch, CancellationToken cancellationToken)
        {
            return await PutWithResult<SwitchDetails>($"{BaseAuth}add", depositSwitch, cancellationToken);
        }

        public async Task<SwitchDetails> DoSwitchActionAsync(int index, DirectDepositSwitchActions action, CancellationToken cancellationToken)
        {
            // action.ToString() puts the enum member's name in the path, and a value with no named
            // member renders as its number, so an undefined value 7 with index 3 gives
            // "udb/directdeposit/directDepositSwitch/3/7".
            return await PostWithResult<SwitchDetails>($"{BaseAuth}directDepositSwitch/{index}/{action.ToString()}", string.Empty, cancellationToken);
        }
    

        public async Task<byte[]> GetSwitchAsPdf(int index, CancellationToken cancellationToken)
        {
            // Uses the raw GetAsync so the body can be read as bytes, and
            // ThrowIfNonSuccessResponse checks the status before ReadAsByteArrayAsync runs.
            var response = await GetAsync($"{BaseAuth}{index}/pdf", cancellationToken);
            UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);
            return await response.Content.ReadAsByteArrayAsync(cancellationToken);
        }

        public async Task AuditSwitch(UserActionParameters actionParameters, CancellationToken cancellationToken)
        {
            // Records what the user did with the switch; nothing is read back.
            using (var response = await Post($"{BaseAuth}audit", actionParameters, cancellationToken))
            {
                // The using block disposes the response once the status check finishes, whether or
                // not the check throws.
                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);
            }
        }

        public Task<SwitchDetails> ConfirmSwitchAsync(int index, DirectDepositSwitchActions action, CancellationToken cancellationToken)
        {
            // ConfirmSwitchAsync is an alias that returns DoSwitchActionAsync's task directly,
            // without a state machine of its own.
            return DoSwitchActionAsync(index, action, cancellationToken);
        }

        public Task<SwitchDetails> CreateTargetSwitchAsync(CreateTargetSwitch target, CancellationToken cancellationToken)
        {
            return CreateTargetAsync(target, cancellationToken);
        }

        public Task<HttpResponseMessage> DeleteSwitchAsync(int index, CancellationToken cancellationToken)
        {
            // DeleteSwitchAsync has no separate delete route; it sends the same cancel request as
            // CancelSwitchAsync.
            return CancelSwitchAsync(index, cancellationToken);
        }

        public Task<SwitchDetails> GetSwitchDetails(int index, CancellationToken cancellationToken)
        {
            return GetSwitchDetailsAsync(index, cancellationToken);
        }

        public Task<IEnumerable<SwitchSummary>> GetSwitchesSummary(CancellationToken cancellationToken)
        {
            return GetSwitchesForWorkerAsync(cancellationToken);
        }

        public Task<TargetSearchResponse> SearchTarget(string target, CancellationToken cancellationToken)
        {
            return LookupTargetAsync(target, cancellationToken);
        }

        public Task<SwitchDetails> UpdateSwitchAsync(SwitchDetails depositSwitch, CancellationToken cancellationToken)
        {
            // UpdateSwitchAsync sends the same request as AddItemToAdaDepositSwitchAsync and
            // passes the switch details through unchanged.
            return AddItemToAdaDepositSwitchAsync(depositSwitch, cancellationToken);
        }
    }
}
