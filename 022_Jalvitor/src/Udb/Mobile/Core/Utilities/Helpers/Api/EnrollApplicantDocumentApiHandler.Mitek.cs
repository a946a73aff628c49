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
        private static IEnrollDmdService DmdService => AppContainer.Instance.Resolve<IEnrollDmdService>();

        /// <summary>
        /// Records a technical difficulty of the check on the application.
        /// </summary>
        public Task<JalvitorResult> MitekTechIssueAsync(string applicationId, int techIssueCount, bool manualSplit)
            => DmdService.UpdateMitekTechnicalDifficulties(Guid.Parse(applicationId), CancellationToken.None);

        /// <summary>
        /// Skips the check: the application's difficulty counter is reset.
        /// </summary>
        public Task<JalvitorResult> SkipMitekTechIssueAsync(string applicationId)
            => DmdService.ResetMiTekTechnicalDifficulties(Guid.Parse(applicationId), CancellationToken.None);
    }
}
