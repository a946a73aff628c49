/*
 * Wraps the applicant-document service for listing requested documents and for uploading one or
 * several documents. The listing and multi-upload calls go through
 * TaskHelpers.RunSynchronouslyAsync, while the single upload awaits the service directly. In all
 * three, an ApiErrorException is rewrapped as ApiCallFailedException and any other exception
 * passes through untouched; nothing is reported to the error service. The last three members are
 * thin adapters: two return deferred functions that call the async methods only when invoked, and
 * one forwards immediately.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

// ReSharper disable once CheckNamespace

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Created in order to invoke the <see cref="IEnrollApplicantDocumentService"/> methods from the Api and handle
    /// any exceptions caused by an invalid call result
    /// </summary>
    public sealed partial class EnrollApplicantDocumentApiHandler : IEnrollApplicantDocumentApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IEnrollApplicantDocumentService _enrollApplicantDocumentService;
        private readonly IErrorService _errorService;

        /// <summary>
        ///     Constructor.
        /// </summary>
        public EnrollApplicantDocumentApiHandler(IAnalyticService analyticService,
            IEnrollApplicantDocumentService enrollApplicantDocumentService, IErrorService errorService, IEnrollDmdService enrollDmdService)
        {
            _enrollDmdService = enrollDmdService;
            _analyticService = analyticService ?? throw new ArgumentNullException(nameof(analyticService));
            _enrollApplicantDocumentService = enrollApplicantDocumentService
                                              ?? throw new ArgumentNullException(
                                                  nameof(enrollApplicantDocumentService));
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
        }

        /// <inheritdoc />
        public async Task<IEnumerable<ApplicantDocument>> GetUserDocumentsAsync(Guid applicationId,
            CancellationToken cancellationToken = default)
        {
            try
            {
                // The service call is passed as a lambda, so the helper starts it rather than this
                // line, and it receives the cancellation token given to this method.
                var applicantDocuments =
                    await TaskHelpers.RunSynchronouslyAsync(() =>
                        _enrollApplicantDocumentService.GetRequestedDocuments(applicationId, cancellationToken));
                return applicantDocuments;
            }
            catch (ApiErrorException err)
            {
                // The original ApiErrorException is passed into the new exception, and only that
                // type is converted; other failures reach the caller as they were thrown.
                throw new ApiCallFailedException(err);
            }
        }

        /// <inheritdoc />
        public async Task<JalvitorResult<List<Tuple<string, string>>>> UploadApplicantDocumentsAsync(
            IEnumerable<Document> document, CancellationToken cancellationToken = default)
        {
            // The service result is returned untouched, including a null result or one that
            // reports failure inside the JalvitorResult wrapper.
            try
            {
                var uploadedDocuments =
                    await TaskHelpers.RunSynchronouslyAsync(() =>
                        _enrollApplicantDocumentService.MultipleUploadDocument(document, cancellationToken));
                return uploadedDocuments;
            }
            catch (ApiErrorException err)
            {
                throw new ApiCallFailedException(err);
            }
        }

        /// <inheritdoc />
        public async Task<UploadDocResponse> UploadUserDocumentsAsync(Document document,
            CancellationToken cancellationToken = default)
        {
            try
            {
                // Awaited directly, unlike the two calls above, so the request starts as soon as
                // this method runs.
                var uploadDocResponse =
                    await _enrollApplicantDocumentService.UploadDocument(document, cancellationToken);
                return uploadDocResponse;
            }
            catch (ApiErrorException err)
            {
                throw new ApiCallFailedException(err);
            }
        }

        /// <summary>
        /// No request is made until the returned function is invoked, and each invocation calls
        /// GetUserDocumentsAsync again with the captured id and token.
        /// </summary>
        public Func<Task<IEnumerable<ApplicantDocument>>> GetRequestedDocuments(Guid applicationId, CancellationToken cancellationToken) => () => GetUserDocumentsAsync(applicationId, cancellationToken);

        /// <summary>
        /// Deferred like the one above, so the same document sequence is uploaded again on each
        /// invocation of the returned function.
        /// </summary>
        public Func<Task<JalvitorResult<List<Tuple<string, string>>>>> MultipleDocumentUpload(IEnumerable<Document> document, CancellationToken cancellationToken) => () => UploadApplicantDocumentsAsync(document, cancellationToken);

        /// <summary>
        /// Not deferred: the upload starts as soon as this is called, and the caller receives the
        /// running task.
        /// </summary>
        public Task<UploadDocResponse> UploadDocument(Document document, CancellationToken cancellationToken) => UploadUserDocumentsAsync(document, cancellationToken);
    }
}
