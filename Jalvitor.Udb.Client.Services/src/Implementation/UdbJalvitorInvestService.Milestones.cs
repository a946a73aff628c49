/*
 * Wraps JalvitorInvest milestone, forecast and performance endpoints as one-line calls on the
 * partial service class. Each call hands a URL built from UdbBase, an HTTP method and an optional
 * JSON body to SentAsync<T>. POST calls serialize their request object with Newtonsoft.Json. GET
 * calls and SetEmergencyFundMonthsAsync pass a null body and carry their inputs in the query
 * string. This part of the class holds no fields, so the calls share no state and can be made in
 * any order.
 */
using Jalvitor.Udb.Client.Services;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.JalvitorInvest;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class UdbJalvitorInvestService
    {
        /// <summary>
        /// The caller picks the response type T, which goes straight to SentAsync, so one endpoint
        /// can be read into whatever shape the caller expects.
        /// </summary>
        public Task<T> CheckWhereVarAssignedAsync<T>(ViewAssignedForWhereVarRequest request)
            => SentAsync<T>($"{UdbBase}JalvitorInvest/CheckWhereVarAssigned", HttpMethod.Post, JsonConvert.SerializeObject(request));

        public Task<PastPerformanceResponse> GetPastPerformanceForInsightsForAccountAsync(PastPerformanceRequest pastPerformanceRequest)
            => SentAsync<PastPerformanceResponse>($"{UdbBase}JalvitorInvest/GetPastPerformanceInsights", HttpMethod.Post, JsonConvert.SerializeObject(pastPerformanceRequest));

        public Task<Milestone> CreateMilestone(CreateMilestoneRequest createMilestoneRequest)
            => SentAsync<Milestone>($"{UdbBase}JalvitorInvest/CreateMilestone", HttpMethod.Post, JsonConvert.SerializeObject(createMilestoneRequest));

        public Task<MilestonesDetail> GetMilestonesFromAccountsAsync(GetMilestonesFromAccountsRequest request)
            => SentAsync<MilestonesDetail>($"{UdbBase}JalvitorInvest/GetMilestonesFromAccounts", HttpMethod.Post, JsonConvert.SerializeObject(request));

        /// <summary>
        /// The string is serialized as a JSON string literal, so an event of abc is sent as "abc"
        /// with quotes, and null is sent as null. SentAsync is asked for a string, but the returned
        /// plain Task exposes no value.
        /// </summary>
        public Task SendAnalyticsEventKinesisAsync(string @event)
            => SentAsync<string>($"{UdbBase}JalvitorInvest/SendAnalyticsEvent", HttpMethod.Post, JsonConvert.SerializeObject(@event));

        public Task<int> GetMilestoneCountAsync()
            => SentAsync<int>($"{UdbBase}JalvitorInvest/GetMilestoneCount", HttpMethod.Get, null);

        /// <summary>
        /// A null itemId is sent as an empty value, and Uri.EscapeDataString percent-encodes
        /// reserved characters, so an id of "a b&amp;c" becomes a%20b%26c.
        /// </summary>
        public Task<Milestone> UpdateMilestoneInfoAsync(string itemId, Milestone milestone)
            => SentAsync<Milestone>($"{UdbBase}JalvitorInvest/UpdateMilestoneInfo?itemId={System.Uri.EscapeDataString(itemId ?? string.Empty)}", HttpMethod.Post, JsonConvert.SerializeObject(milestone));

        /// <summary>
        /// Both inputs travel in the query string, which is why the body is null; months 6 gives
        /// &amp;months=6.
        /// </summary>
        public Task<Milestone> SetEmergencyFundMonthsAsync(string itemId, int months)
            => SentAsync<Milestone>($"{UdbBase}JalvitorInvest/SetEmergencyFundMonths?itemId={System.Uri.EscapeDataString(itemId ?? string.Empty)}&months={months}", HttpMethod.Post, null);

        public Task<MilestoneForecastGraphInfo> GetRainyDayMilestoneForecastAsync(ForecastRequest forecastRequest)
            => SentAsync<MilestoneForecastGraphInfo>($"{UdbBase}JalvitorInvest/GetRainyDayMilestoneForecast", HttpMethod.Post, JsonConvert.SerializeObject(forecastRequest));

        /// <summary>
        /// Each account field is escaped separately and null becomes empty, so the query always
        /// carries both keys, for example accountType=&amp;accountNumber=123 when the type is null.
        /// </summary>
        public Task<Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio.GoalProjectionModel> GetGoalProjectionAsync(string accountType, string accountNumber)
            => SentAsync<Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio.GoalProjectionModel>($"{UdbBase}JalvitorInvest/GetGoalProjection?accountType={System.Uri.EscapeDataString(accountType ?? string.Empty)}&accountNumber={System.Uri.EscapeDataString(accountNumber ?? string.Empty)}", HttpMethod.Get, null);

        public Task<MilestoneRecommendedAutoDeposit> GetRecommendedDepositAsync(string accountNumber)
            => SentAsync<MilestoneRecommendedAutoDeposit>($"{UdbBase}JalvitorInvest/GetRecommendedDeposit?accountNumber={System.Uri.EscapeDataString(accountNumber ?? string.Empty)}", HttpMethod.Get, null);

        public Task<MilestoneForecastGraphInfo> GetGoalForecastGraphAsync(string accountType, string accountNumber)
            => SentAsync<MilestoneForecastGraphInfo>($"{UdbBase}JalvitorInvest/GetGoalForecastGraph?accountType={System.Uri.EscapeDataString(accountType ?? string.Empty)}&accountNumber={System.Uri.EscapeDataString(accountNumber ?? string.Empty)}", HttpMethod.Get, null);

        public Task<MilestoneForecastGraphInfo> GetGoalDepositForecastGraphAsync(ForecastRequest forecastRequest)
            => SentAsync<MilestoneForecastGraphInfo>($"{UdbBase}JalvitorInvest/GetGoalDepositForecastGraph", HttpMethod.Post, JsonConvert.SerializeObject(forecastRequest));
    }
}
