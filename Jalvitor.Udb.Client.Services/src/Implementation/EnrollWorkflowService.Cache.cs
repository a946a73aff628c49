using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// The enrollment's cache on the back end (the home address step): its records by name, the applicant's
    /// addresses kept in it, and its workflow sent back to a step.
    /// </summary>
    public partial interface IEnrollWorkflowService
    {
        /// <summary>The cache's record of that type (the cache "current" is the user's enrollment).</summary>
        Task<T> GetCacheRecordAsync<T>(string cacheId, CancellationToken cancellationToken = default);

        Task<AddApplicantAddressResponseDataModel> SaveCacheAddressesAsync(Guid cacheId, List<Jalvitor.Udb.Models.Enrollment.Person.Address> addresses, CancellationToken cancellationToken = default);

        Task<WorkflowBackResponse> CacheMoveBackAsync(WorkflowBackRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// The workflow sent back to the step: its answer, the request, and whether the address step's postal
        /// check asks to sync the home address (a failure answers the error in the response).
        /// </summary>
        async Task<(WorkflowBackResponse, object, LocalStorageStatus)> GoBackStep(WorkflowBackRequest request)
        {
            try
            {
                var response = await CacheMoveBackAsync(request);
                return (response, request, response?.WorkflowData?.IsHomeAddressUSPS == true ? LocalStorageStatus.SyncHomeAddressUSPS : LocalStorageStatus.Updated);
            }
            catch (Exception exception)
            {
                return (new WorkflowBackResponse { Error = exception.Message }, request, LocalStorageStatus.Failed);
            }
        }

        /// <summary>
        /// The page of the answer's next step (the page named after the step, else the step's page by its name; a step of the
        /// application's workflow is opened by the workflow's route).
        /// </summary>
        Task<(WorkflowBackResponse, LocalStorageStatus)> CheckNextStep(WorkflowBackResponse response)
        {
            var step = response?.WorkflowData?.NextStep ?? string.Empty;
            var page = Enum.GetValues(typeof(PageIndex)).Cast<PageIndex?>()
                .FirstOrDefault(index => string.Equals(index.ToString(), step + "Page", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(index.ToString(), step, StringComparison.OrdinalIgnoreCase));
            if (page == null && StepPages.TryGetValue(step, out var known))
                page = known;
            if (page == null && typeof(Jalvitor.Udb.Mobile.Utilities.Enumerations.WorkflowStepEnum).GetFields().Any(field =>
                string.Equals(field.GetCustomAttribute<System.ComponentModel.DescriptionAttribute>()?.Description, step, StringComparison.OrdinalIgnoreCase)))
                page = PageIndex.EnrollmentWorkflowStep;
            if (page == null)
                return Task.FromResult((response, LocalStorageStatus.Failed));
            response.PageIndex = page.Value;
            return Task.FromResult((response, LocalStorageStatus.Success));
        }

        /// <summary>The workflow's steps by name with their pages.</summary>
        static readonly Dictionary<string, PageIndex> StepPages = new Dictionary<string, PageIndex>(StringComparer.OrdinalIgnoreCase)
        {
            { "personalinformation", PageIndex.EnterPersonalInformationPage },
            { Jalvitor.Udb.Mobile.Utilities.Constants.EnrollSteps.AddApplicantAddresses, PageIndex.AddHomeAddressPage },
            { "consentforcheckingaccount", PageIndex.RelationshipQuestionsPage },
            { "disclosures", PageIndex.ChangeDisclosurePartialPage },
        };
    }
}

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollWorkflowService
    {
        public Task<T> GetCacheRecordAsync<T>(string cacheId, CancellationToken cancellationToken = default)
            => Read<T>(HttpClient.GetAsync($"{BaseAuth}/cache/{cacheId}/{typeof(T).Name}", cancellationToken));

        public Task<AddApplicantAddressResponseDataModel> SaveCacheAddressesAsync(Guid cacheId, List<Jalvitor.Udb.Models.Enrollment.Person.Address> addresses, CancellationToken cancellationToken = default)
            => Read<AddApplicantAddressResponseDataModel>(HttpClient.PostAsync($"{BaseAuth}/cache/{cacheId}/addresses",
                new ObjectContent<List<Jalvitor.Udb.Models.Enrollment.Person.Address>>(addresses, JsonMediaType), cancellationToken));

        public Task<WorkflowBackResponse> CacheMoveBackAsync(WorkflowBackRequest request, CancellationToken cancellationToken = default)
            => Read<WorkflowBackResponse>(HttpClient.PutAsync($"{BaseAuth}/cache/{request.CacheId}/moveback",
                new ObjectContent<WorkflowBackRequest>(request, JsonMediaType), cancellationToken));
    }
}
