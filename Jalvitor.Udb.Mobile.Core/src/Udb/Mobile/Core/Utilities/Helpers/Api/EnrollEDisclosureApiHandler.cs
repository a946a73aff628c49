/*
 * Passes disclosure-document requests to one enrollment service and turns any ApiErrorException
 * into ApiCallFailedException for the caller. Null results are handled per method: list lookups
 * return an empty list, the electronic agreement lookup treats null as a failure, and the two
 * document lookups pass null through. Each wrapped async method has a matching factory that
 * returns a delegate, so the request runs only when the delegate is invoked. The detail,
 * registration, PDF and certification methods call the service without that wrapping, and the PDF
 * download reports HTTP failures through a callback instead of throwing.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Resources.Strings;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

// ReSharper disable once CheckNamespace
namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Created in order to invoke the Disclosure documents methods from the Api and handle
    /// any exceptions caused by an invalid call result
    /// </summary>
    public sealed partial class EnrollEDisclosureApiHandler : IEnrollEDisclosureApiHandler
    {
        /// <summary>
        /// The dependencies are assigned once and are never null afterwards, so no method here
        /// rechecks them.
        /// </summary>
        private readonly IAnalyticService _analyticService;
        /// <summary>
        /// Every request made by this class goes through this service, either inside
        /// TaskHelpers.RunSynchronouslyAsync or awaited directly.
        /// </summary>
        private readonly IEnrollDisclosureDocumentService _enrollDisclosureDocumentService;
        private readonly IErrorService _errorService;

        /// <summary>
        ///     Constructor.
        /// </summary>
        public EnrollEDisclosureApiHandler(IAnalyticService analyticService,
            IEnrollDisclosureDocumentService enrollDisclosureDocumentService, IErrorService errorService)
        {
            // Checking for null here makes a missing dependency fail when the handler is built,
            // not on its first request.
            _analyticService = analyticService ?? throw new ArgumentNullException(nameof(analyticService));
            _enrollDisclosureDocumentService = enrollDisclosureDocumentService
                ?? throw new ArgumentNullException(nameof(enrollDisclosureDocumentService));
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
        }

        /// <inheritdoc/>
        public async Task<DisclosureDocument> GetEContentDocumentAsync(Guid documentId, CancellationToken cancellationToken = default)
        {
            // A null document is returned as is, while GetDetailDisclosureAsync treats null as not
            // found; callers must handle null from this method.
            try
            {
                // The service call is passed as a lambda, so TaskHelpers.RunSynchronouslyAsync
                // controls how it runs, while documentId and cancellationToken are captured as
                // given.
                var document =
                    await TaskHelpers.RunSynchronouslyAsync(() =>
                        _enrollDisclosureDocumentService.GetECMDisclosureDocument(documentId, cancellationToken));
                return document;
            }
            catch (ApiErrorException err)
            {
                // Only ApiErrorException is converted; any other exception type thrown by the
                // service or the helper reaches the caller unwrapped.
                throw new ApiCallFailedException(err);
            }
        }

        /// <inheritdoc/> 
        public async Task<IEnumerable<DetailDisclosure>> GetDisclosureListAsync(int organisationId, CancellationToken cancellationToken = default)
        {
            // The result is typed IEnumerable, so the empty fallback is a List, but callers should
            // not depend on that concrete type.
            try
            {
                // A null list becomes an empty list, so callers can enumerate the result without a
                // null check.
                var documents =
                    await TaskHelpers.RunSynchronouslyAsync(() =>
                            _enrollDisclosureDocumentService.GetDetailDisclosures(organisationId, cancellationToken))
                    ?? new List<DetailDisclosure>();
                return documents;
            }
            catch (ApiErrorException err)
            {
                // The original ApiErrorException is passed to ApiCallFailedException, so its error
                // code stays available to the caller.
                throw new ApiCallFailedException(err);
            }
        }

        /// <inheritdoc/>
        public async Task<DisclosureDocument> GetFormContentDocumentAsync(Guid disclosureId, CancellationToken cancellationToken = default)
        {
            // There is no null substitution here; a missing form document reaches the caller as
            // null.
            try
            {
                // The lookup is keyed by the disclosure id, not a document id, so it goes to a
                // different service method than GetEContentDocumentAsync.
                var disclosure =
                    await TaskHelpers.RunSynchronouslyAsync(() =>
                        _enrollDisclosureDocumentService.GetEcmDisclosureDocumentByDisclosure(disclosureId, cancellationToken));
                return disclosure;
            }
            catch (ApiErrorException err)
            {
                // Errors are wrapped the same way as in the other lookups, so callers can handle
                // them with one catch.
                throw new ApiCallFailedException(err);
            }
        }

        /// <inheritdoc/> 
        public async Task<DetailDisclosure> GetDetailDisclosureAsync(int organizationId, CancellationToken cancellationToken = default) 
        {
            try
            {
                // The single-item lookup, unlike the list calls, treats a null result as a
                // failure.
                var detailDisclosure = await TaskHelpers.RunSynchronouslyAsync(() =>
                       _enrollDisclosureDocumentService.GetElectronicAgreement(organizationId, cancellationToken));
                // For example, if organizationId has no electronic agreement, the service returns
                // null and the caller gets ApiCallFailedException instead of a null
                // DetailDisclosure.
                if (detailDisclosure == null)
                {
                    // This exception is thrown inside the try, so the catch wraps it and the
                    // caller receives ApiCallFailedException carrying DisclosureNotFound.
                    throw new ApiErrorException(DisclosuresErrorCodes.DisclosureNotFound);
                }
                return detailDisclosure;
            }
            catch (ApiErrorException err)
            {
                // This catch also receives the DisclosureNotFound exception thrown just above, not
                // only errors from the service.
                throw new ApiCallFailedException(err);
            }
        }

        /// <inheritdoc/>
        public async Task<IEnumerable<DetailDisclosure>> GetNewApplicationDisclosuresAsync(Guid applicationId,
            CancellationToken cancellationToken = default)
        {
            // The awaited value is returned directly, so nothing is kept between calls and every
            // call queries the service again.
            try
            {
                // ?? applies to the awaited result, so only a null list, and not a failed call,
                // becomes empty.
                return await TaskHelpers.RunSynchronouslyAsync(() =>
                       _enrollDisclosureDocumentService.GetTradingDisclosures(applicationId, cancellationToken))
                    ?? new List<DetailDisclosure>();
            }
            catch (ApiErrorException err)
            {
                throw new ApiCallFailedException(err);
            }
        }

        /// <inheritdoc/> 
        public async Task<IEnumerable<ECMDisclosure>> GetApplicationDisclosuresAsync(Guid applicationId,
            CancellationToken cancellationToken = default)
        {
            // This is the only list lookup here that returns ECMDisclosure items rather than
            // DetailDisclosure.
            try
            {
                // A null result becomes an empty List<ECMDisclosure>; errors still surface as
                // ApiCallFailedException.
                return await TaskHelpers.RunSynchronouslyAsync(() =>
                    _enrollDisclosureDocumentService.GetECMDisclosures(applicationId, cancellationToken))
                    ?? new List<ECMDisclosure>();
            }
            catch (ApiErrorException err)
            {
                throw new ApiCallFailedException(err);
            }
        }

        /// <inheritdoc/>
        public async Task<IEnumerable<DetailDisclosure>> GetApplicationDisclosuresQuestionsAsync(Guid applicationId, CancellationToken cancellationToken = default)
        {
            // Consumer deposit disclosures are fetched by application id, like the two methods
            // above.
            try
            {
                // An empty list here means the service returned null or no items; the two cases
                // cannot be told apart after this point.
                return await TaskHelpers.RunSynchronouslyAsync(() =>
                        _enrollDisclosureDocumentService.GetConsumerDepositDisclosures(applicationId, cancellationToken))
                    ?? new List<DetailDisclosure>();
            }
            catch (ApiErrorException err)
            {
                throw new ApiCallFailedException(err);
            }
        }

        /// <summary>
        /// Nothing is requested until the returned delegate is invoked, and each invocation makes a
        /// new request with the same captured arguments.
        /// </summary>
        public Func<Task<DisclosureDocument>> GetECMDisclosureDocument(Guid documentId, CancellationToken cancellationToken) => () => GetEContentDocumentAsync(documentId, cancellationToken);

        /// <summary>
        /// The delegate uses GetDisclosureListAsync, so it never produces null.
        /// </summary>
        public Func<Task<IEnumerable<DetailDisclosure>>> GetAllDisclosureDocumentDetails(int organisationId, CancellationToken cancellationToken) => () => GetDisclosureListAsync(organisationId, cancellationToken);

        /// <summary>
        /// Runs GetFormContentDocumentAsync, so the delegate's task can complete with null.
        /// </summary>
        public Func<Task<DisclosureDocument>> GetEDisclosureDocumentByDisclosureId(Guid disclosureId, CancellationToken cancellationToken) => () => GetFormContentDocumentAsync(disclosureId, cancellationToken);

        /// <summary>
        /// Runs GetDetailDisclosureAsync, so a missing agreement makes the delegate's task fail
        /// instead of returning null.
        /// </summary>
        public Func<Task<DetailDisclosure>> GetElectronicAgreement(int organizationId, CancellationToken cancellationToken) => () => GetDetailDisclosureAsync(organizationId, cancellationToken);

        /// <summary>
        /// Runs GetNewApplicationDisclosuresAsync, which asks the service for trading disclosures.
        /// </summary>
        public Func<Task<IEnumerable<DetailDisclosure>>> GetAllMPODisclosureDocumentDetails(Guid applicationId, CancellationToken cancellationToken) => () => GetNewApplicationDisclosuresAsync(applicationId, cancellationToken);

        /// <summary>
        /// Runs GetApplicationDisclosuresAsync, whose result is never null.
        /// </summary>
        public Func<Task<IEnumerable<ECMDisclosure>>> GetECMDisclosures(Guid applicationId, CancellationToken cancellationToken) => () => GetApplicationDisclosuresAsync(applicationId, cancellationToken);

        /// <summary>
        /// Runs GetApplicationDisclosuresQuestionsAsync for the consumer deposit disclosures of the
        /// given application.
        /// </summary>
        public Func<Task<IEnumerable<DetailDisclosure>>> GetAllConsumerDepositDisclosures(Guid applicationId, CancellationToken cancellationToken) => () => GetApplicationDisclosuresQuestionsAsync(applicationId, cancellationToken);

        /// <inheritdoc/>
        public Task<DetailDisclosure> GetDisclosureDocumentDetailAsync(string disclosureInfo)
            => _enrollDisclosureDocumentService.GetEDisclosureDocumentDetail(disclosureInfo, CancellationToken.None);

        /// <inheritdoc/>
        public Task<Jalvitor.Udb.Models.Enrollment.Application.MobileRegResponse> GetEAccessRegisterInfo(string username, string password, Jalvitor.Elrilia.Models.Enrollment.Application.Register eAccessRegister)
            => _enrollDisclosureDocumentService.RegisterEAccess(new Jalvitor.Udb.Models.Enrollment.Application.EAccessRegistration { UserName = username, Password = password, Register = eAccessRegister }, CancellationToken.None);

        /// <inheritdoc/>
        public async Task<byte[]> DownloadPdfDocument(string secureKeyAccessId, Action<byte[]> completeCallback, Func<Exception, System.Net.HttpStatusCode?, Task> errorCallback, string bearerToken, Guid eDisclosureDocumentId, string response, DetailDisclosure _detailDisclosure)
        {
            // Only HttpRequestException is caught here; a FormatException from Guid.Parse or any
            // service error reaches the caller.
            try
            {
                // Guid.Parse throws if secureKeyAccessId is not GUID text; the response argument
                // is sent as the Hash, and a null disclosure sends Guid.Empty as DisclosureId.
                var pdf = await _enrollDisclosureDocumentService.GetEAgreementPdf(Guid.Parse(secureKeyAccessId),
                    new Jalvitor.Udb.Models.Enrollment.Application.EAgreementRequest { EDisclosureDocumentId = eDisclosureDocumentId, Hash = response, DisclosureId = _detailDisclosure?.DisclosureId ?? Guid.Empty }, CancellationToken.None);
                // The callback runs only after a successful download and receives the same array
                // that the method returns.
                completeCallback?.Invoke(pdf);
                return pdf;
            }
            catch (System.Net.Http.HttpRequestException exception)
            {
                // exception.StatusCode is null when no HTTP response was received, so the callback
                // must accept a missing status.
                if (errorCallback != null)
                    await errorCallback(exception, exception.StatusCode);
                // Null tells the caller that the download failed with an HTTP error, which has
                // already been reported if an error callback was given.
                return null;
            }
        }

        /// <inheritdoc/>
        public Task<Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult> UpdateApplicationInformationCertifiedStepAsync(Jalvitor.Udb.Mobile.Utilities.Enumerations.WorkflowStepEnum workflowStep)
        {
            // The enrollment helper is resolved from the container on every call, so the
            // application id is read when the method runs, not when the handler is built.
            var application = AppContainer.Instance.Resolve<global::Jalvitor.Udb.Mobile.Core.Interfaces.DataService.IEnrollmentInfoHelper>().ApplicationInformation;
            // With no ApplicationInformation, Guid.Empty is sent; workflowStep.ToString() sends
            // the enum member's name, or its number if the value has no named member.
            return _enrollDisclosureDocumentService.CertifyWorkflowStep(application?.ApplicationId ?? Guid.Empty, workflowStep.ToString(), CancellationToken.None);
        }
    }
}
