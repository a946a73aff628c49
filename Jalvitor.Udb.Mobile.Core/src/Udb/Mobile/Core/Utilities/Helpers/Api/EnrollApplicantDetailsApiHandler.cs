/*
 * Wraps two applicant-details service calls, a phone add-or-update and an amend, so that any
 * exception they raise is passed to the error service with the calling method's name and then
 * rethrown unchanged. The phone call is handed back as a deferred function: no request is made
 * until the caller invokes it, and each invocation makes a fresh request with the same arguments.
 * The amend call runs at once. The three services are required at construction, and a null one
 * throws ArgumentNullException.
 */
using System;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

// ReSharper disable once CheckNamespace

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Created in order to invoke the <see cref="IEnrollApplicantDetailsService"/> methods from the Api and handle
    /// any exceptions caused by an invalid call result
    /// </summary>
    public sealed class EnrollApplicantDetailsApiHandler : IEnrollApplicantDetailsApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IEnrollApplicantDetailsService _enrollApplicantDetailsService;
        private readonly IErrorService _errorService;

        /// <summary>
        ///     Constructor.
        /// </summary>
        public EnrollApplicantDetailsApiHandler(IAnalyticService analyticService,
            IEnrollApplicantDetailsService enrollApplicantDetailsService, IErrorService errorService)
        {
            _analyticService = analyticService ?? throw new ArgumentNullException(nameof(analyticService));
            _enrollApplicantDetailsService = enrollApplicantDetailsService
                                             ?? throw new ArgumentNullException(nameof(enrollApplicantDetailsService));
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
        }

        /// <summary>
        /// Adds or updates the applicant's phone when the returned call runs; a failed call is reported and thrown on.
        /// </summary>
        public Func<System.Threading.Tasks.Task<global::Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPhone>> AddUpdatePhone(Guid applicantId, global::Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPhone phone, System.Threading.CancellationToken cancellationToken = default, bool isUdb2 = false)
            => async () =>
            {
                try
                {
                    // Awaiting here, rather than returning the task, keeps a faulted request
                    // inside this try so the catch below sees it.
                    return await _enrollApplicantDetailsService.AddUpdatePhone(applicantId, phone, cancellationToken, isUdb2);
                }
                catch (Exception exception)
                {
                    _errorService.TrackError(exception, true, nameof(AddUpdatePhone));
                    // A bare throw keeps the original exception and stack trace, so callers still
                    // see the service's own exception type after it has been tracked.
                    throw;
                }
            };

        public async System.Threading.Tasks.Task<global::Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse> AmendApplicantAsync(Guid applicantId, global::Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse request, System.Threading.CancellationToken cancellationToken = default)
        {
            try
            {
                return await _enrollApplicantDetailsService.AmendApplicant(applicantId, request, cancellationToken);
            }
            catch (Exception exception)
            {
                // Unlike the document and states handlers, every exception type is caught and
                // tracked here, not only ApiErrorException.
                _errorService.TrackError(exception, true, nameof(AmendApplicantAsync));
                throw;
            }
        }
    }
}
