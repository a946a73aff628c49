using System;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

// ReSharper disable once CheckNamespace

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Created in order to invoke the <see cref="IEnrollApplicantService"/> methods from the Api and handle
    /// any exceptions caused by an invalid call result
    /// </summary>
    public sealed class EnrollApplicantApiHandler : IEnrollApplicantApiHandler
    {
        /// <summary>
        /// Every dependency is stored for the lifetime of the handler and checked for null here, so
        /// a missing registration fails at construction rather than on first use.
        /// </summary>
        private readonly IAnalyticService _analyticService;
        private readonly IEnrollApplicantService _enrollApplicantService;
        private readonly IErrorService _errorService;

        /// <summary>
        ///     Constructor.
        /// </summary>
        public EnrollApplicantApiHandler(IAnalyticService analyticService,
            IEnrollApplicantService enrollApplicantService, IErrorService errorService)
        {
            // Each null dependency throws ArgumentNullException naming the parameter, so a
            // misconfigured container reports which service was absent.
            _analyticService = analyticService ?? throw new ArgumentNullException(nameof(analyticService));
            _enrollApplicantService = enrollApplicantService
                                      ?? throw new ArgumentNullException(nameof(enrollApplicantService));
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
        }

        /// <summary>
        /// The applicant of that id, read when the returned call runs; a failed read is reported and thrown on.
        /// </summary>
        public Func<System.Threading.Tasks.Task<global::Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson>> GetApplicantById(Guid applicantId, System.Threading.CancellationToken cancellationToken)
            => async () =>
            {
                try
                {
                    return await _enrollApplicantService.GetApplicantById(applicantId, cancellationToken);
                }
                catch (Exception exception)
                {
                    _errorService.TrackError(exception, true, nameof(GetApplicantById));
                    throw;
                }
            };
    }
}
