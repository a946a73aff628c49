/*
 * Writes entries to the member's history through the historic service and hands every failure to
 * BaseHelper's HandleException, returning null instead of throwing. The four CreateOn methods
 * share one shape: mark the client's static API status Online, bracket the service call with the
 * analytic service's start and stop timing tagged by class and method name, and return the
 * response. The three register methods instead build a HistoricRegisterRequest from their input
 * and send it with CancellationToken.None, without the status flag or timing. GetServiceHistoric
 * is not supported and throws.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Historic;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class HistoricServiceApiHandler : BaseHelper, IHistoricServiceApiHandler
    {
        #region Fields

        private readonly IUdbHistoricService _udbHistoricService;
        private readonly IAnalyticService _analyticService;
        private readonly IPreferencesService _preferencesService;

        public HistoricServiceApiHandler(IErrorService errorService, IUdbHistoricService udbHistoricService, IAnalyticService analyticService, IPreferencesService preferencesService)
            : base(errorService)
        {
            _udbHistoricService = udbHistoricService;
            _analyticService = analyticService;
            _preferencesService = preferencesService;
        }

        #endregion

        /// <summary>
        /// StopMeasuringTime is reached only when the service call returns. If the call throws,
        /// control goes straight to HandleException and the method returns null.
        /// </summary>
        public async Task<HistoricRegisterResponse> CreateOnLoginAsync(CancellationToken cancellationToken)
        {
            try
            {
                Udb.Client.Interfaces.API_Status = Udb.Client.Interfaces.API_Status_Options.Online;

                // StartMeasuringTime sits just before the awaited call, so the measurement covers
                // only the request and not the status update.
                _analyticService.StartMeasuringTime();
                var historicResponse = await _udbHistoricService.CreateOnLoginAsync(cancellationToken);
                _analyticService.StopMeasuringTime(nameof(HistoricServiceApiHandler), nameof(CreateOnLoginAsync));

                return historicResponse;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return default;
        }

        /// <summary>
        /// This follows the same pattern as CreateOnLoginAsync for the biometric-disable event, and
        /// the stop call names this method so its timing is kept apart.
        /// </summary>
        public async Task<HistoricRegisterResponse> CreateOnDisableBioAuthAsync(CancellationToken cancellationToken)
        {
            try
            {
                Udb.Client.Interfaces.API_Status = Udb.Client.Interfaces.API_Status_Options.Online;

                _analyticService.StartMeasuringTime();
                var historicResponse = await _udbHistoricService.CreateOnDisableBioAuthAsync(cancellationToken);
                _analyticService.StopMeasuringTime(nameof(HistoricServiceApiHandler), nameof(CreateOnDisableBioAuthAsync));

                return historicResponse;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return default;
        }

        public async Task<HistoricRegisterResponse> CreateOnEnableBioAuthAsync(CancellationToken cancellationToken)
        {
            try
            {
                Udb.Client.Interfaces.API_Status = Udb.Client.Interfaces.API_Status_Options.Online;

                _analyticService.StartMeasuringTime();
                var historicResponse = await _udbHistoricService.CreateOnEnableBioAuthAsync(cancellationToken);
                _analyticService.StopMeasuringTime(nameof(HistoricServiceApiHandler), nameof(CreateOnEnableBioAuthAsync));

                return historicResponse;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return default;
        }

        public async Task<HistoricRegisterResponse> CreateOnDisableTwoFactorAuthAsync(CancellationToken cancellationToken)
        {
            try
            {
                Udb.Client.Interfaces.API_Status = Udb.Client.Interfaces.API_Status_Options.Online;

                _analyticService.StartMeasuringTime();
                var historicResponse = await _udbHistoricService.CreateOnDisableTwoFactorAuthAsync(cancellationToken);
                _analyticService.StopMeasuringTime(nameof(HistoricServiceApiHandler), nameof(CreateOnDisableTwoFactorAuthAsync));

                return historicResponse;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return default;
        }

        /// <summary>
        /// No client service holds the agencies' history and no file gives its route.
        /// </summary>
        public Jalvitor.Udb.Mobile.Models.CreditScores.UdbUserDataRequest UdbUserData { get; } = new Jalvitor.Udb.Mobile.Models.CreditScores.UdbUserDataRequest();

        /// <summary>
        /// The id is generated once when the handler is constructed, so it stays the same for this
        /// instance's lifetime and differs between instances.
        /// </summary>
        public string UdbUserSessionId { get; } = Guid.NewGuid().ToString();

        /// <summary>
        /// The expression body throws when the method is called, before any Task exists, so the
        /// exception comes from the call itself rather than from awaiting it.
        /// </summary>
        public Task<HistoricServiceResponse> GetServiceHistoric() => throw new NotSupportedException(nameof(GetServiceHistoric));

        /// <summary>
        /// Records the screen's step in the member's history: each event a field of its values, under
        /// the screen's name; a step that went through as a success, else as a failure. Any exception
        /// yields null, as in the calls above.
        /// </summary>
        public async Task<HistoricRegisterResponse> RegisterHistoricTransaction(HistoricTransaction transaction)
        {
            try
            {
                // Example: a TransactionList with entries {Feature Login, Data {a:1}} and {Feature
                // Pay, Data null} gives the event Login, because only the first entry's Feature is
                // used, and the fields [a=1], because a null Data adds nothing. An empty list
                // gives a null event and no fields, and a null TransactionList leaves both null.
                var request = new HistoricRegisterRequest
                {
                    EventCategoryName = transaction.Screen,
                    Message = transaction.ErrorMessage,
                    UserActionParameters = new UserActionParameters
                    {
                        UserActionEvent = transaction.TransactionList?.FirstOrDefault()?.Feature,
                        UserActionFields = transaction.TransactionList?.SelectMany(e => e.Data ?? new System.Collections.Generic.Dictionary<string, string>()).Select(d => new UserActionField(d.Key, d.Value)).ToList()
                    }
                };
                // Success alone picks the endpoint, and the same request goes to either
                // RegisterSuccess or RegisterFailure. A null transaction throws
                // NullReferenceException in the initializer, which is caught and yields null.
                return transaction.Success ? await _udbHistoricService.RegisterSuccess(request, CancellationToken.None) : await _udbHistoricService.RegisterFailure(request, CancellationToken.None);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return default;
        }
    
        /// <summary>
        /// Records an intercept's entry as a success: the action asked for as its event and category,
        /// and each field (the grouped ones in turn) by its id and value. Any exception yields null,
        /// as in the calls above.
        /// </summary>
        public async Task<HistoricRegisterResponse> CreateNewHistoricRegister(HistoricRegisterRequest request)
        {
            try
            {
                // The flattening is depth-first, parent before children, with a null child list
                // treated as empty. For example, A holding B (which holds C) and D flattens to A,
                // B, C, D. Each level adds a recursive call, so the call depth follows the
                // nesting.
                System.Collections.Generic.IEnumerable<UserActionField> Flatten(System.Collections.Generic.IEnumerable<UserActionField> fields)
                    => (fields ?? Enumerable.Empty<UserActionField>()).SelectMany(f => new[] { new UserActionField(f.Id, f.Details) }.Concat(Flatten(f.UserActionFields)));
                // The ??= keeps a category the caller already set. Only when it is null is it
                // taken from Response, and it stays null if Response is null too.
                request.EventCategoryName ??= request.Response?.UserActonArea.ToString();
                // If the caller already supplied UserActionParameters, this whole block is skipped
                // and UserActionFieldsRequest is never read.
                request.UserActionParameters ??= new UserActionParameters
                {
                    UserActionEvent = request.Response?.RequiredActionType.ToString(),
                    UserActionFields = Flatten(request.UserActionFieldsRequest).ToList()
                };
                // The request is always sent as a success, with no failure branch as in
                // RegisterHistoricTransaction.
                return await _udbHistoricService.RegisterSuccess(request, CancellationToken.None);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return default;
        }

        /// <summary>
        /// Records the user's action as a success, its fields by label and value; any exception
        /// yields null, as in the calls above.
        /// </summary>
        public async Task<HistoricRegisterResponse> LogUserActionAsync(System.Collections.Generic.IEnumerable<UserActionField> fields)
        {
            try
            {
                // Only the action parameters are set, with no category or message. The event is
                // the first field's ActionType, and each field is rebuilt from its Label and
                // Value. Null fields leave both null, and an empty sequence gives a null event and
                // an empty list.
                var request = new HistoricRegisterRequest
                {
                    UserActionParameters = new UserActionParameters
                    {
                        UserActionEvent = fields?.FirstOrDefault()?.ActionType,
                        UserActionFields = fields?.Select(f => new UserActionField(f.Label, f.Value)).ToList()
                    }
                };
                return await _udbHistoricService.RegisterSuccess(request, CancellationToken.None);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return default;
        }
}
}
