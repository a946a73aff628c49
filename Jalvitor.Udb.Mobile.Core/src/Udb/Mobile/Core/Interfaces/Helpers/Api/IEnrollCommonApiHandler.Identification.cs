/*
 * Default interface methods that pass each identification and PIP read or save straight to the
 * workflow service, keyed by an applicant string. Primary-applicant members use the fixed key
 * below, while co-applicant members take the caller's key, so the same service calls serve both.
 * Each use of WorkflowService, declared in the home-address part, resolves the service from the
 * locator again.
 */
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Person;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The identity step's calls (the identity edit screen): the primary applicant's and a co-applicant's
    /// identification and PIP record, through the workflow service.
    /// </summary>
    public partial interface IEnrollCommonApiHandler
    {
        /// <summary>
        /// The key the primary members pass: a co-applicant key equal to it reaches the primary
        /// record.
        /// </summary>
        const string PrimaryApplicant = "primary";

        Task<ApplicantIdentification> GetPrimaryIdentification() => WorkflowService.GetIdentificationAsync(PrimaryApplicant);

        Task<ApplicantIdentification> SavePrimaryApplicantIdentification(ApplicantIdentification identification)
            => WorkflowService.SaveIdentificationAsync(PrimaryApplicant, identification);

        Task<ApplicantIdentificationPip> GetPrimaryIdentificationPip() => WorkflowService.GetIdentificationPipAsync(PrimaryApplicant);

        Task<ApplicantIdentificationPip> SavePrimaryApplicantIdentificationPIP(ApplicantIdentificationPip identification)
            => WorkflowService.SaveIdentificationPipAsync(PrimaryApplicant, identification);

        /// <summary>
        /// The coApplicant key goes to the service as given, with no check here for null or empty.
        /// </summary>
        Task<ApplicantIdentification> GetCoAppIdentification(string coApplicant) => WorkflowService.GetIdentificationAsync(coApplicant);

        Task<ApplicantIdentification> SaveCoAppIdentification(string coApplicant, ApplicantIdentification identification)
            => WorkflowService.SaveIdentificationAsync(coApplicant, identification);

        Task<ApplicantIdentificationPip> GetCoAppIdentificationPip(string coApplicant) => WorkflowService.GetIdentificationPipAsync(coApplicant);

        Task<ApplicantIdentificationPip> SaveCoAppIdentificationPip(string coApplicant, ApplicantIdentificationPip identification)
            => WorkflowService.SaveIdentificationPipAsync(coApplicant, identification);
    }
}
