using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The identity-document check's technical-difficulty reports (EnrollmentBaseViewModel), over the
    /// enrollment document service's Mitek counter.
    /// </summary>
    public sealed partial class EnrollApplicantDocumentApiHandler
    {
        private readonly IEnrollDmdService _enrollDmdService;

        /// <summary>
        /// Records a technical difficulty of the check on the application (the service counts them
        /// itself and takes no count or split flag).
        /// </summary>
        public Task<JalvitorResult> MitekTechIssueAsync(string applicationId, int techIssueCount, bool manualSplit)
            => _enrollDmdService.UpdateMitekTechnicalDifficulties(Guid.Parse(applicationId), CancellationToken.None);

        /// <summary>
        /// Skips the check: the application's difficulty counter is reset.
        /// </summary>
        public Task<JalvitorResult> SkipMitekTechIssueAsync(string applicationId)
            => _enrollDmdService.ResetMiTekTechnicalDifficulties(Guid.Parse(applicationId), CancellationToken.None);
    }
}
