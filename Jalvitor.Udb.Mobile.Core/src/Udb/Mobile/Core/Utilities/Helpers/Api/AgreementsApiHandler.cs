/*
 * Passes the online access agreement login and the PDF agreement download straight through to the
 * agreements service client, adding handling only for failures. The two calls treat a failure in
 * opposite ways. The login call writes the failure to analytics and rethrows, so its callers see
 * the exception. The PDF call writes one fixed line to the console and returns null.
 */
using Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Response;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
using Jalvitor.Udb.Mobile.Core.Helpers;
using System;
using Jalvitor.Udb.Login.Client.Interfaces;
using System.Threading;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Jalvitor.Elrilia.Login.Client.Interfaces;

#pragma warning disable
namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Unlike the other handlers here, this one has no base helper and its two methods treat
    /// failure in different ways.
    /// </summary>
    public sealed class AgreementsApiHandler : IAgreementsApiHandler
    {

        #region Private/Protected Members
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IAgreementsServiceClient _agreementsServiceClient;

        #endregion    

        #region constructor
        /// <summary>
        /// Dependencies are stored as given, with no null checks. There is no base helper, so there
        /// is no IsBusy flag or shared error reporting in this class.
        /// </summary>
        public AgreementsApiHandler(IAnalyticService analyticService, IErrorService errorService, IAgreementsServiceClient agreementsServiceClient)
        {
            _analyticService = analyticService;
            _errorService = errorService;
            _agreementsServiceClient = agreementsServiceClient;
        }
        #endregion

        #region Public Methods
        public async Task<OnlineAccessAgreementLoginResponse> GetOnlineAccessAgreementLoginAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            OnlineAccessAgreementLoginResponse onlineAccessAgreementLoginResponse = null;
            try
            {
                // Any exception from the client, cancellation included, goes to the catch below
                // and is rethrown.
                onlineAccessAgreementLoginResponse = await _agreementsServiceClient.LoginOnlineAccessAgreement(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // The whole exception, not just its message, is written into the analytics error
                // text.
                _analyticService.TrackError($"Error in GetOnlineAccessAgreementLogin pls check: {e}");
                // Rethrowing with "throw e" resets the stack trace to this line.
                throw e;
            }

            // Reached only on success, and the value is whatever the client returned.
            return onlineAccessAgreementLoginResponse;
        }

        /// <summary>
        /// Failures are swallowed and null is returned, so callers must null-check before reading
        /// the response.
        /// </summary>
        public async Task<HttpResponseMessage> GetPdfAgreementsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            HttpResponseMessage pdfResponse = default(HttpResponseMessage);
            try
            {
                pdfResponse = await _agreementsServiceClient.GetPdfAgreementResponseAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                // The exception is neither sent to analytics nor passed to the error service, so a
                // failure here leaves only this console line.
                Console.WriteLine("Error getting pdf agreements");
            }

            // This is null after a failure. On success it is the client's response, whose HTTP
            // status the caller still has to check.
            return pdfResponse;
        }
        #endregion
    }
}
