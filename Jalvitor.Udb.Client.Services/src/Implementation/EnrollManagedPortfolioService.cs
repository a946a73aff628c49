/*
 * Exposes the managed-portfolio endpoints under api/managedportfolio/: goals, milestones, risk
 * questions and scores, asset allocation, the workflow's next step and the stored answers. Most
 * methods put ids and flags into the path, send any body as JSON and go through the inherited
 * CallTo. The milestone view content instead builds its own request so that it can carry per-call
 * headers. The later short-named methods forward to these, sometimes taking their arguments in a
 * different order. Three calls share the nextstep/{id}/{flag} path and differ in verb, body type
 * and result type.
 */
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.Common;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http.Formatting;
using System.Net.Http;
using Newtonsoft.Json;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollManagedPortfolioService : EnrollServiceBase, IEnrollManagedPortfolioService
    {
        /// <summary>
        /// Expression-bodied and not async, so the task from CallTo is returned as it is.
        /// </summary>
        public Task<InvestmentGoals> GetInvestmentGoalsAsync(Guid applicationId, CancellationToken cancellationToken)
            => CallTo<InvestmentGoals>($"{BaseAuth}investmentgoals/{applicationId}", HttpMethod.Get, null, cancellationToken);

        /// <summary>
        /// Builds the request by hand instead of using CallTo, so the given headers go only on this
        /// request and not on the shared client's defaults.
        /// </summary>
        public async Task<IEnumerable<KeyValuePair<string, string>>> GetMilestonesViewContentAsync(IDictionary<string, string> headers, CancellationToken cancellationToken)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Get, $"{BaseAuth}milestonesviewcontent"))
            {
                // A null dictionary is treated as empty, so the request is then sent with no extra
                // headers.
                foreach (var header in headers ?? new Dictionary<string, string>())
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                // The relative path is resolved against the client's base address. The using block
                // disposes the request message once the response has been read.
                var response = await HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
                // The body is read as a list of key/value pairs, which is returned as the
                // IEnumerable that the signature declares.
                return await ResponseHelper.CastResponse<List<KeyValuePair<string, string>>>(response, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The manager is only passed on to the base class.
        /// </summary>
        public EnrollManagedPortfolioService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// Every path in this class starts with this prefix, including the path of the hand-built
        /// request above.
        /// </summary>
        private const string BaseAuth = "api/managedportfolio/";

        /// <summary>
        /// The user id goes into the path as given and the applicationId goes in as a Guid; this is
        /// a GET with no body.
        /// </summary>
        public async Task<JalvitorResult> RemoveRecentVisitsAsync(string userId, Guid applicationId, CancellationToken cancellationToken)
        {
           return await CallTo<JalvitorResult>($"{BaseAuth}remove-recent-visits/{userId}/{applicationId}", HttpMethod.Get, null, cancellationToken);
        }

        /// <summary>
        /// POSTs the portfolio as JSON. The bool is interpolated in its ToString form, so true
        /// gives .../nextstep/{id}/True.
        /// </summary>
        public async Task<NextStepResult> GetNextStepApplicationAsync(Guid applicationId, bool skipHistory, ApplicationPortfolio applicationPortfolio, CancellationToken cancellationToken)
        {
            var content = new ObjectContent<ApplicationPortfolio>(applicationPortfolio, new JsonMediaTypeFormatter());

            return await CallTo<NextStepResult>($"{BaseAuth}nextstep/{applicationId}/{skipHistory}", HttpMethod.Post, content, cancellationToken);
        }

        /// <summary>
        /// Uses the same path as the POST variants but is a PUT with a risk-score body, answered
        /// with a WorkflowBackResponse.
        /// </summary>
        public async Task<WorkflowBackResponse> NextStepApplicationAsync(Guid applicationId, bool skipHistory, RiskScoreRequest dto, CancellationToken cancellationToken)
        {
            var content = new ObjectContent<RiskScoreRequest>(dto, new JsonMediaTypeFormatter());

            return await CallTo<WorkflowBackResponse>($"{BaseAuth}nextstep/{applicationId}/{skipHistory}", HttpMethod.Put, content, cancellationToken);
        }

        public async Task<IEnumerable<ApplicationPortfolio>> GetCurrentApplicationsAsync(string identityID, CancellationToken cancellationToken)
        {
            return await CallTo<IEnumerable<ApplicationPortfolio>>($"{BaseAuth}currentapplicationsbyidentity/{identityID}",
                HttpMethod.Get, null, cancellationToken);
        }

        /// <summary>
        /// The invariant culture makes the decimal mark a point, so 52500.5 becomes "52500.5" even
        /// under a culture that would write "52500,5".
        /// </summary>
        public async Task<IEnumerable<GoalWorkflow>> GetGoalWorkflowAsync(DateTime birthDate, float income, CancellationToken cancellationToken)
        {
            // The fixed format and the invariant culture keep the path segment the same whatever
            // the culture. For example, 5 Mar 1990 14:00 becomes "1990-03-05".
            var dates = birthDate.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            // Income is formatted with the invariant culture before it is placed
            // in the path.
            return await CallTo<IEnumerable<GoalWorkflow>>($"{BaseAuth}goalworkflow/{dates}/{income.ToString(CultureInfo.InvariantCulture)}",
                HttpMethod.Get, null, cancellationToken);
        }
        
        /// <summary>
        /// The milestone name picks the path segment, and the request data travels as the JSON body
        /// of a POST.
        /// </summary>
        public async Task<MilestoneCalResponse> GetMilestoneCalAsync(MilestoneCalRequest data, string milestone, CancellationToken cancellationToken)
        {
            var content = new ObjectContent<MilestoneCalRequest>(data, new JsonMediaTypeFormatter());

            return await CallTo<MilestoneCalResponse>($"{BaseAuth}milestonecal/{milestone}",
                HttpMethod.Post, content, cancellationToken);
        }
        
        public async Task<IEnumerable<RiskQuestionAnswers>> GetRiskQuestionAnswersAsync(string experience, CancellationToken cancellationToken)
        {
           return await CallTo<IEnumerable<RiskQuestionAnswers>>($"{BaseAuth}risks/{experience}", HttpMethod.Get, null, cancellationToken);
        }
        
        /// <summary>
        /// POSTs the whole questionnaire to riskscores and returns the reply as a
        /// RiskScoreResponse.
        /// </summary>
        public async Task<RiskScoreResponse> GetRiskScoreAsync(Questionnaire que, CancellationToken cancellationToken)
        {
            var content = new ObjectContent<Questionnaire>(que, new JsonMediaTypeFormatter());
            return await CallTo<RiskScoreResponse>($"{BaseAuth}riskscores", HttpMethod.Post, content, cancellationToken);
        }
        
        public async Task<MpAssetsAllocation> GetMpAssetsAllocationAsync(CancellationToken cancellationToken)
        {
            return await CallTo<MpAssetsAllocation>($"{BaseAuth}assets-allocation", HttpMethod.Get, null, cancellationToken);
        }

        /// <summary>
        /// Shares the path and the POST verb of GetNextStepApplicationAsync; only the body type and
        /// the result type differ.
        /// </summary>
        public async Task<ApplicationPortfolioAnswerResponse> AnswerNextStepServiceAsync(Guid applicationId, bool skipHistory, SaveInvestingHistory investingHistory, CancellationToken cancellationToken)
        {
            var content = new ObjectContent<SaveInvestingHistory>(investingHistory, new JsonMediaTypeFormatter());
            return await CallTo<ApplicationPortfolioAnswerResponse>($"{BaseAuth}nextstep/{applicationId}/{skipHistory}", HttpMethod.Post, content, cancellationToken);
        }

        public async Task<ApplicationPortfolio> GetByApplicationIdAsync(Guid applicationId, CancellationToken cancellationToken)
        {
            return await CallTo<ApplicationPortfolio>($"{BaseAuth}applications/{applicationId}",
               HttpMethod.Get, null, cancellationToken);
        }
    

        public Task<ApplicationPortfolio> GetApplicationPortfolio(Guid applicationId, CancellationToken cancellationToken)
        {
            return GetByApplicationIdAsync(applicationId, cancellationToken);
        }

        /// <summary>
        /// Unlike the overload above, this one goes to the PUT next-step call rather than reading
        /// the application.
        /// </summary>
        public Task<WorkflowBackResponse> GetApplicationPortfolio(Guid applicationId, RiskScoreRequest dto, CancellationToken cancellationToken, bool skipHistory)
        {
            return NextStepApplicationAsync(applicationId, skipHistory, dto, cancellationToken);
        }

        public Task<IEnumerable<GoalWorkflow>> GetGoals(DateTime birthDate, float income, CancellationToken cancellationToken)
        {
            return GetGoalWorkflowAsync(birthDate, income, cancellationToken);
        }

        /// <summary>
        /// Takes the milestone first but passes it second, to match the parameter order of
        /// GetMilestoneCalAsync.
        /// </summary>
        public Task<MilestoneCalResponse> GetMilestoneCalculator(string milestone, MilestoneCalRequest data, CancellationToken cancellationToken)
        {
            return GetMilestoneCalAsync(data, milestone, cancellationToken);
        }

        public Task<IEnumerable<RiskQuestionAnswers>> GetQuestions(string experience, CancellationToken cancellationToken)
        {
            return GetRiskQuestionAnswersAsync(experience, cancellationToken);
        }

        public Task<RiskScoreResponse> GetRecommended(Questionnaire que, CancellationToken cancellationToken)
        {
            return GetRiskScoreAsync(que, cancellationToken);
        }

        public Task<MpAssetsAllocation> GetRiskScoreModel(CancellationToken cancellationToken)
        {
            return GetMpAssetsAllocationAsync(cancellationToken);
        }

        public Task<IEnumerable<ApplicationPortfolio>> GetSelectedGoals(string identityID, CancellationToken cancellationToken)
        {
            return GetCurrentApplicationsAsync(identityID, cancellationToken);
        }

        /// <summary>
        /// Saving goals is the POST next-step call with the portfolio as its body.
        /// </summary>
        public Task<NextStepResult> SaveGoals(Guid applicationId, ApplicationPortfolio applicationPortfolio, bool skipHistory, CancellationToken cancellationToken)
        {
            return GetNextStepApplicationAsync(applicationId, skipHistory, applicationPortfolio, cancellationToken);
        }

        /// <summary>
        /// Uses the same POST next-step path as SaveGoals, but the body is the investing history
        /// and the token comes before the flag.
        /// </summary>
        public Task<ApplicationPortfolioAnswerResponse> SaveManagedPortfolioAnswers(Guid applicationid, SaveInvestingHistory investingHistory, CancellationToken cancellationToken, bool skipHistory)
        {
            return AnswerNextStepServiceAsync(applicationid, skipHistory, investingHistory, cancellationToken);
        }

        /// <summary>
        /// Updates the investing experience of the user on the application; both ids go into the
        /// path.
        /// </summary>
        public async Task<IEnumerable<ApplicationPortfolioAnswer>> GetApplicationPortfolioAnswers(Guid applicationid, CancellationToken cancellationToken)
        {
            // Reads the stored answers with a GET to applications/{id}/answers; nothing is sent in
            // the body.
            return await CallTo<IEnumerable<ApplicationPortfolioAnswer>>($"{BaseAuth}applications/{applicationid}/answers", HttpMethod.Get, null, cancellationToken);
        }

        /// <summary>
        /// A PUT with no body, so both ids travel only in the path.
        /// </summary>
        public async Task<JalvitorResult> UpdateInvestingExperience(string userId, Guid applicationId, CancellationToken cancellationToken)
        {
            return await CallTo<JalvitorResult>($"{BaseAuth}investing-experience/{userId}/{applicationId}", HttpMethod.Put, null, cancellationToken);
        }
    }
}
