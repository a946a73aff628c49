using Jalvitor.Udb.Client.Services;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.JalvitorInvest;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class UdbJalvitorInvestService
    {
        public Task<T> CheckWhereVarAssignedAsync<T>(ViewAssignedForWhereVarRequest request)
            => SentAsync<T>($"{UdbBase}JalvitorInvest/CheckWhereVarAssigned", HttpMethod.Post, JsonConvert.SerializeObject(request));

        public Task<PastPerformanceResponse> GetPastPerformanceForInsightsForAccountAsync(PastPerformanceRequest pastPerformanceRequest)
            => SentAsync<PastPerformanceResponse>($"{UdbBase}JalvitorInvest/GetPastPerformanceInsights", HttpMethod.Post, JsonConvert.SerializeObject(pastPerformanceRequest));

        public Task<Milestone> CreateMilestone(CreateMilestoneRequest createMilestoneRequest)
            => SentAsync<Milestone>($"{UdbBase}JalvitorInvest/CreateMilestone", HttpMethod.Post, JsonConvert.SerializeObject(createMilestoneRequest));

        public Task<MilestonesDetail> GetMilestonesFromAccountsAsync(GetMilestonesFromAccountsRequest request)
            => SentAsync<MilestonesDetail>($"{UdbBase}JalvitorInvest/GetMilestonesFromAccounts", HttpMethod.Post, JsonConvert.SerializeObject(request));

        public Task SendAnalyticsEventKinesisAsync(string @event)
            => SentAsync<string>($"{UdbBase}JalvitorInvest/SendAnalyticsEvent", HttpMethod.Post, JsonConvert.SerializeObject(@event));
    }
}
