using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.CreditScores;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Jalvitor.Elrilia.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Credit score enrolment, verification and report retrieval. Most members return delegates
    /// that the caller must invoke to get the task.
    /// </summary>
    public interface ICreditScoreApiHandler
    {
        /// <summary>
        /// The tuple pairs the subscriber state with the score details. Callers should read the
        /// state before trusting the details.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<Tuple<CreditScoreSubscriberState, UdbScoreDetailsResponse>>> GetCreditScoreAsync(CancellationToken cancellationToken = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<UdbTermsAndConditionsResponse>> GetTermsAndConditionsPageAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// The raw HTTP response is returned, so success or failure is judged from its status by
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<HttpResponseMessage>> EnrollCreditScorePageAsync(UdbUserDataRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Unlike most members here, this runs directly. The tuple holds a success flag and a
        /// string from the service.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Tuple<bool, string>> UnenrollAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// The history tile's call: the member's scores of the last year, oldest first.
        /// </summary>
        Task<IEnumerable<UdbScoreDetailsResponse>> CreditScoreDetailsList(CancellationToken cancellationToken)
            => GetCreditScoresByDateRangeAsync(DateTime.Today.AddYears(-1), DateTime.Today, cancellationToken)();

        /// <summary>
        /// Forgets the score list read, so the score page's next open reads it again.
        /// </summary>
        void RefreshCreditScoreDetailsList();

        /// <summary>
        /// The change chart's call: the member's scores of the last year in the request's order (by date), each with its
        /// change from the score before it; unsuccessful when the history can't be read.
        /// </summary>
        async Task<Jalvitor.Elrilia.Models.CreditScoreChartResult> CreditScoreDetailsList(Jalvitor.Elrilia.Models.ScoreDetailRequest request, CancellationToken cancellationToken = default)
        {
            try
            {
                var scores = (await CreditScoreDetailsList(cancellationToken) ?? Enumerable.Empty<UdbScoreDetailsResponse>()).OrderBy(score => score.CreatedDate).ToList();
                var chart = scores.Select((score, index) => new UdbCreditScoreChangeChartDataResponse
                {
                    AgencyType = score.AgencyType,
                    CreatedDate = new DateTimeOffset(score.CreatedDate),
                    Score = score.Score,
                    CurrentScore = score.Score.ToString(),
                    CurrentScoreRating = score.ScoreRating,
                    ScoreChange = index == 0 ? "0" : (score.Score - scores[index - 1].Score).ToString("+0;-0;0")
                }).ToList();
                if (request?.OrderBy == Jalvitor.Elrilia.Models.ScoreDetailRequest.Descending)
                    chart.Reverse();
                return new Jalvitor.Elrilia.Models.CreditScoreChartResult { Success = true, Result = new Jalvitor.Elrilia.Models.CreditScoreChangeList(chart) };
            }
            catch (OperationCanceledException)
            {
                return new Jalvitor.Elrilia.Models.CreditScoreChartResult { IsTimeout = true };
            }
            catch (Exception)
            {
                return new Jalvitor.Elrilia.Models.CreditScoreChartResult();
            }
        }

        /// <summary>The score's latest changes (the newest first), as the change chart shows them when no history is read.</summary>
        async Task<Jalvitor.Elrilia.Models.CreditScoreChartResult> CreditScoreChangeData(CancellationToken cancellationToken = default)
        {
            return await CreditScoreDetailsList(new Jalvitor.Elrilia.Models.ScoreDetailRequest { OrderBy = Jalvitor.Elrilia.Models.ScoreDetailRequest.Descending }, cancellationToken);
        }

        /// <summary>Whether the change is a loss of points (a change written with a minus sign).</summary>
        bool IsScoreSubtracted(string scoreChange) => scoreChange?.TrimStart().StartsWith("-") == true;

        /// <summary>
        /// The unenrol screen's call form: the session's token, and the unenrolment, which throws
        /// with the back end's text when it is refused.
        /// </summary>
        Task<string> GetToken() => Task.FromResult(Jalvitor.Udb.Mobile.Core.Models.Authentication.UserManager.Shared.DefaultEntity.Token.BearerToken);

        async Task<string> UnEnrollCreditScore(string token, UnErollCreditScoreRequest request)
        {
            var (unenrolled, message) = await UnenrollAsync();
            return unenrolled ? message : throw new HttpRequestException(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<UdbUserCheckResponse>> CreditScoreEnrollmentCheckAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// The id is a plain int and is sent as given. The response supplies the verification
        /// questions for that user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<UdbGetIDVerificationResponse>> GetSecurityQuestionsAsync(int udbUserId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Submits the answers to the verification questions. The outcome is read from the returned
        /// HTTP response.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<HttpResponseMessage>> SubmitVerificationAsync(UdbVerificationDataRequest udbVerificationDataRequest, CancellationToken cancellationToken = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<UdbCreditScoreChangeChartDataResponse>> GetChangeChartDataAsync(CancellationToken cancellationToken = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<UdbCreditProfileTradeLinesResponse>> GetCreditScoresTradeLinesAsync(CancellationToken cancellationToken = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<UdbExploreCreditSummaryResponse>> GetCreditScoresSummaryAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// This takes no cancellation token, so it cannot be cancelled by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<CreditScoreEnrollFlag> GetEnrollmentFlagAsync();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<CreditScoreTileResponse>> GetCreditScoreTileDataAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Both dates are passed as DateTime values. The order and time-zone handling are left to
        /// the implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<UdbScoreDetailsResponse>>> GetCreditScoresByDateRangeAsync(DateTime startDate, DateTime endDate, CancellationToken cancellationToken = default);
    
        /// <summary>
        /// The view models' names: the summary, the trade lines and the terms acceptance, awaited directly.
        /// </summary>
        Task<UdbExploreCreditSummaryResponse> GetExploreCreditSummary(CancellationToken cancellationToken = default);

        /// <summary>The revolving accounts tile's try again: the credit profile's summary read again.</summary>
        Task TryAgainRevolvingAccountDetailsAsync() => GetExploreCreditSummary();

        Task<UdbCreditProfileTradeLinesResponse> GetCreditTradeLineSummary(CancellationToken cancellationToken = default);

        Task<HttpResponseMessage> GetCreditScoreTermsConditionsAsync(UdbUserDataRequest request, CancellationToken cancellationToken);

        Task<UdbExploreCreditSummaryResponse> GetAssetsProtectionLoanSummaryAsync(CancellationToken cancellationToken);

        /// <summary>
        /// The rating of a score (its band's text).
        /// </summary>
        string GetScoreRating(int score);

        /// <summary>
        /// Sends the member's answers to the identity questions; answers whether they went through,
        /// with the back end's text.
        /// </summary>
        Task<Jalvitor.Udb.Mobile.Core.Models.General.ApiResultMessage> PutCreditScoreHttp(Jalvitor.Udb.Mobile.Models.CreditScore.ResponseAnswerVerificationCreditScore answers);
    }
}
