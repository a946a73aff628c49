/*
 * Reads and saves an applicant's identification and its PIP record through the workflow service's
 * Read helper. Each read and save pair shares one route: GET reads and POST saves. The PIP route
 * is the identification route with /pip appended. The save calls answer the model the back end
 * sends back in the reply body.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Person;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// The enrollment's identity step on the back end (the identity edit screen): an applicant's identification and
    /// its PIP record, read and saved by applicant ("primary", or the co-applicant's id).
    /// </summary>
    public partial interface IEnrollWorkflowService
    {
        /// <summary>
        /// The applicant string becomes one path segment; for example, primary gives
        /// {BaseAuth}/identification/primary.
        /// </summary>
        Task<ApplicantIdentification> GetIdentificationAsync(string applicant, CancellationToken cancellationToken = default);

        Task<ApplicantIdentification> SaveIdentificationAsync(string applicant, ApplicantIdentification identification, CancellationToken cancellationToken = default);

        Task<ApplicantIdentificationPip> GetIdentificationPipAsync(string applicant, CancellationToken cancellationToken = default);

        Task<ApplicantIdentificationPip> SaveIdentificationPipAsync(string applicant, ApplicantIdentificationPip identification, CancellationToken cancellationToken = default);
    }
}

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollWorkflowService
    {
        public Task<ApplicantIdentification> GetIdentificationAsync(string applicant, CancellationToken cancellationToken = default)
            => Read<ApplicantIdentification>(HttpClient.GetAsync($"{BaseAuth}/identification/{applicant}", cancellationToken));

        /// <summary>
        /// The model goes out as JSON through ObjectContent, and the reply is parsed back into the
        /// same type, so callers get the back end's version of the record.
        /// </summary>
        public Task<ApplicantIdentification> SaveIdentificationAsync(string applicant, ApplicantIdentification identification, CancellationToken cancellationToken = default)
            => Read<ApplicantIdentification>(HttpClient.PostAsync($"{BaseAuth}/identification/{applicant}",
                new ObjectContent<ApplicantIdentification>(identification, JsonMediaType), cancellationToken));

        public Task<ApplicantIdentificationPip> GetIdentificationPipAsync(string applicant, CancellationToken cancellationToken = default)
            => Read<ApplicantIdentificationPip>(HttpClient.GetAsync($"{BaseAuth}/identification/{applicant}/pip", cancellationToken));

        /// <summary>
        /// Works like SaveIdentificationAsync but posts the PIP model to the /pip route.
        /// </summary>
        public Task<ApplicantIdentificationPip> SaveIdentificationPipAsync(string applicant, ApplicantIdentificationPip identification, CancellationToken cancellationToken = default)
            => Read<ApplicantIdentificationPip>(HttpClient.PostAsync($"{BaseAuth}/identification/{applicant}/pip",
                new ObjectContent<ApplicantIdentificationPip>(identification, JsonMediaType), cancellationToken));
    }
}
