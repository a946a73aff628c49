/*
 * Wraps the credit score service for the app's credit score screens, turning its replies into
 * tuples, null returns, tile objects or deferred delegates. Most read methods catch any exception,
 * report it to App Center Crashes with an Origin entry naming the method, and return null, false
 * or a partial result. Others, such as the enrollment update, the verification calls and the
 * enrollment flag, let exceptions reach the caller. The tile call chains an eligibility check,
 * today's score read and, for subscribers, the change chart. The yearly score list is built one
 * month at a time, and its task is kept in a field until RefreshCreditScoreDetailsList clears it,
 * so tiles opened together share one read.
 */
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.CreditScores;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Elrilia.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class CreditScoreApiHandler : BaseHelper, ICreditScoreApiHandler
    {
        /// <summary>
        /// Set once in the constructor; every service call in this class goes through it.
        /// </summary>
        private IUdbCreditScoresService _creditScoreService;

        private readonly IAnalyticService _analyticService;

        /// <summary>The score list of this open of the score page, which its tiles share.</summary>
        private Task<IEnumerable<UdbScoreDetailsResponse>> _creditScoreDetailsList;



        /// <summary>
        /// Reads one day's score by asking for the range from date to date and taking the first
        /// entry. A read that completes is always Subscriber, even when the service returns no
        /// score or a null list, in which case the second item is null; only a thrown exception
        /// gives NotEnrolled.
        /// </summary>
        private async Task<Tuple<CreditScoreSubscriberState, UdbScoreDetailsResponse>> GetCreditScoreDetailsForDate(DateTime date, CancellationToken cancellationToken)
        {
            try
            {
                var result = (await _creditScoreService.GetCreditScoresByDateRangeAsync(cancellationToken, date, date))?.FirstOrDefault();

                return new Tuple<CreditScoreSubscriberState, UdbScoreDetailsResponse>(CreditScoreSubscriberState.Subscriber, result);
            }
            catch (Exception ex)
            {
            	// The exception is reported rather than rethrown, so callers always get a tuple
            	// back.
            	Crashes.TrackError(ex, new Dictionary<string, string>() {
                {"Origin", "CreditScoreApiHandler.cs > GetCreditScoreDetailsForDate()" }
            });
                // The service's failures carry the server's message and no error code (the
                // NotSubscribed code this read exists nowhere), so every failure is NotEnrolled.
                var unsubscribed = false;

                return new Tuple<CreditScoreSubscriberState, UdbScoreDetailsResponse>(unsubscribed ? CreditScoreSubscriberState.Unsubscriber : CreditScoreSubscriberState.NotEnrolled, null);
            }
        }

        /// <summary>
        /// Opt in a user for credit score service
        /// </summary>
        public async Task<Tuple<bool, string>> CreditScoreOptIn(CancellationToken cancellationToken)
        {
            try
            {
                var response = await _creditScoreService.EnrollAsync(cancellationToken);

                // Success is judged only by whether the enroll call's result is an
                // HttpResponseMessage; the status code is not inspected here. The string in the
                // result is always empty.
                var successResponse = response as HttpResponseMessage;

                if (successResponse != null)
                {
                    return Tuple.Create(true, "");
                }

                return Tuple.Create(false, "");
            }
            catch(Exception ex)
            {
            	Crashes.TrackError(ex, new Dictionary<string, string>() {
                {"Origin", "CreditScoreApiHandler.cs > CreditScoreOptIn()" }
            });
                // Any exception from the enroll call also yields false with an empty string.
                return Tuple.Create(false, "");
            }
        }

        /// <summary>
        /// The error service is passed to the base class; the other two services are kept in
        /// fields.
        /// </summary>
        public CreditScoreApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbCreditScoresService creditScoreService) : base(errorService)
        {
            _analyticService = analyticService;
            _creditScoreService = creditScoreService;
        }

        /// <summary>
        /// Checks if a user is eligible for the product.
        /// </summary>
        public async Task<UdbUserCheckResponse> CheckIfUserIsEligible(CancellationToken cancellationToken)
        {
            try
            {
                return await _creditScoreService.CreditScoreEnrollmentCheckAsync(cancellationToken);
            }
            catch (Exception ex)
            {
            	// A failed check is reported and returned as null.
            	Crashes.TrackError(ex, new Dictionary<string, string>() {
                {"Origin", "CreditScoreApiHandler.cs > CheckIfUserIsEligible()" }
            });
                return null;
            }
        }

        public async Task<UdbTermsAndConditionsResponse> GetTermsAndConditions(CancellationToken cancellationToken)
        {
            try
            {
                return await _creditScoreService.GetTermsAndConditionsPageAsync(cancellationToken);
            }
            catch(Exception ex)
            {
            	// Same pattern: a failed read of the terms is reported and gives null.
            	Crashes.TrackError(ex, new Dictionary<string, string>() {
                {"Origin", "CreditScoreApiHandler.cs > GetTermsAndConditions()" }
            });
                return null;
            }
        }

        /// <summary>
        /// Update required user data. This API will retrieve latest score details
        /// and update the signup date for the user.
        /// </summary>
        public async Task<HttpResponseMessage> UpdateUdbUserData(UdbUserDataRequest request, CancellationToken cancellationToken) =>
            await _creditScoreService.EnrollAsync(cancellationToken, request);

        /// <summary>
        /// Get if a user has completed ID verification for credit scores.
        /// </summary>
        public async Task<UdbGetIDVerificationResponse> GetIdVerification(int udbUserId, CancellationToken cancellationToken) =>
            await _creditScoreService.RequestVerificationAsync(udbUserId, cancellationToken);

        /// <summary>
        /// Update State of user verification.
        /// </summary>
        public async Task<HttpResponseMessage> UpdateVerificationUserData(UdbVerificationDataRequest udbVerificationDataRequest,
            CancellationToken cancellationToken) =>
            await _creditScoreService.SubmitVerificationAsync(udbVerificationDataRequest, cancellationToken);

        /// <summary>
        /// Get Data for Credit Score Change Chart (CSCT).
        /// </summary>
        public async Task<UdbCreditScoreChangeChartDataResponse> GetCreditScoreChangeChartData(CancellationToken cancellationToken)
        {
            try
            {
                return await _creditScoreService.GetChangeChartDataAsync(cancellationToken);

            }
            catch (Exception ex)
            {
            	Crashes.TrackError(ex, new Dictionary<string, string>() {
                {"Origin", "CreditScoreApiHandler.cs > GetCreditScoreChangeChartData()" }
            });
                return null;
            }
        }

        /// <summary>
        /// Get Credit Profile Trade Lines for a specific user.
        /// </summary>
        public async Task<UdbCreditProfileTradeLinesResponse> GetCreditProfileTradeLines(CancellationToken cancellationToken)
        {
            try
            {
                return await _creditScoreService.GetCreditScoresTradeLinesAsync(cancellationToken);

            }
            catch (Exception ex)
            {
            	// Trade lines follow the same pattern: a failure is reported and gives null.
            	Crashes.TrackError(ex, new Dictionary<string, string>() {
                {"Origin", "CreditScoreApiHandler.cs > GetCreditProfileTradeLines()" }
            });
                return null;
            }
        }

        /// <summary>
        /// No try here, so a failing enrollment check throws to the caller. A null reply, or an
        /// IsFirstTimeUser that is anything but true, gives SkipEnrollment; only an explicit true
        /// gives FirstTimeEnrollment.
        /// </summary>
        public async Task<CreditScoreEnrollFlag> GetCreditScoreObtainedAlert()
        {
            var udbCheckResponse = await _creditScoreService.CreditScoreEnrollmentCheckAsync(System.Threading.CancellationToken.None);
            return (udbCheckResponse?.IsFirstTimeUser == true) ? CreditScoreEnrollFlag.FirstTimeEnrollment : CreditScoreEnrollFlag.SkipEnrollment;
        }

        /// <summary>
        /// Get Credit Score Tile Data for current User.
        /// </summary>
        public async Task<CreditScoreTileResponse> GetCreditScoreTile()
        {
            try
            {
                // Eligibility is checked first, so an ineligible member gets no tile at all
                // (null). A null reply makes the Eligible read throw, and the catch below turns
                // that into the ApiFails tile.
                var isEligibleResult = await _creditScoreService.CreditScoreEnrollmentCheckAsync(System.Threading.CancellationToken.None);

                if (!isEligibleResult.Eligible)
                {
                    return null;
                }

                // Today's score is read with DateTime.Now, and the state it returns picks the
                // branch below.
                var detailsResult = await GetCreditScoreDetailsForDate(DateTime.Now, System.Threading.CancellationToken.None);

                // NotEnrolled and Unsubscriber return the same tile without a chart. Subscriber,
                // the state of any read that did not throw, falls through to the chart call even
                // when today's score is null.
                switch (detailsResult.Item1)
                {
                    case CreditScoreSubscriberState.NotEnrolled:
                        return new CreditScoreTileResponse()
                        {
                            ScoreDetailsResponse = detailsResult,
                            UserCheckResponse = isEligibleResult,
                            ScoreChangeChartResponse = null
                        };
                    case CreditScoreSubscriberState.Unsubscriber:
                        return new CreditScoreTileResponse()
                        {
                            ScoreDetailsResponse = detailsResult,
                            UserCheckResponse = isEligibleResult,
                            ScoreChangeChartResponse = null
                        };
                }

                // The chart comes straight from the service, not through
                // GetCreditScoreChangeChartData, so a failure here lands in this method's catch
                // and the score already read is discarded.
                var monthlyCreditScoreChange = await _creditScoreService.GetChangeChartDataAsync(CancellationToken.None);

                return new CreditScoreTileResponse()
                {
                    ScoreDetailsResponse = detailsResult,
                    UserCheckResponse = isEligibleResult,
                    ScoreChangeChartResponse = monthlyCreditScoreChange
                };
            }
            catch (Exception ex)
            {
            	Crashes.TrackError(ex, new Dictionary<string, string>() {
                {"Origin", "CreditScoreApiHandler.cs > GetCreditScoreTile()" }
            });
                // On any failure the tile is flagged ApiFails with a NotEnrolled, score-less
                // details tuple, and UserCheckResponse is left unset.
                return new CreditScoreTileResponse()
                {
                    ApiFails = true,
                    ScoreDetailsResponse = new Tuple<CreditScoreSubscriberState, UdbScoreDetailsResponse>(CreditScoreSubscriberState.NotEnrolled, null),
                    ScoreChangeChartResponse = null
                };
            }
        }

        /// <summary>
        /// Collects scores one month apart from startDate through endDate inclusive, each as a
        /// single-day read of that exact date, and skips dates with no score. For example, 15
        /// January to 15 March reads 15 January, 15 February and 15 March. AddMonths clamps to the
        /// month's end, so a start of 31 January moves on to 28 or 29 February and then to that day
        /// in later months. A startDate after endDate makes no call and returns an empty list.
        /// </summary>
        public async Task<IEnumerable<UdbScoreDetailsResponse>> ExploreCreditScoreDetails(DateTime startDate, DateTime endDate, CancellationToken cancellationToken)
        {
            List<UdbScoreDetailsResponse> summaries = new List<UdbScoreDetailsResponse>();
            try
            {
                var iterDate = startDate;
                while (iterDate >= startDate && iterDate <= endDate)
                {
                    // A failed month is reported and skipped, so one bad read does not drop the
                    // months after it.
                    try
                    {
                        var getCreditScoreResult = (await _creditScoreService.GetCreditScoresByDateRangeAsync(cancellationToken, iterDate, iterDate))?.FirstOrDefault();

                        if (getCreditScoreResult != null)
                        {
                            summaries.Add(getCreditScoreResult);
                        }
                    }
                    catch (Exception ex)
                    {
                    	Crashes.TrackError(ex, new Dictionary<string, string>() {
                        {"Origin", "CreditScoreApiHandler.cs > ExploreCreditScoreDetails() Inner" }
                        });
                    }

                    // Stepping past DateTime.MaxValue throws, and the outer catch then returns the
                    // list gathered so far.
                    iterDate = iterDate.AddMonths(1);
                }
            }
            catch (Exception ex)
            {
            	Crashes.TrackError(ex, new Dictionary<string, string>() {
                {"Origin", "CreditScoreApiHandler.cs > ExploreCreditScoreDetails()" }
            });
                return summaries;
            }

            return summaries;
        }

        /// <summary>
        /// Like the other Func-returning members below, this returns a delegate and calls nothing
        /// until the delegate is invoked. Each invocation makes a fresh read, and DateTime.Now is
        /// taken at invocation time, not when the delegate is created.
        /// </summary>
        public Func<Task<Tuple<CreditScoreSubscriberState, UdbScoreDetailsResponse>>> GetCreditScoreAsync(CancellationToken cancellationToken = default) => () => GetCreditScoreDetailsForDate(DateTime.Now, cancellationToken);

        public Func<Task<UdbTermsAndConditionsResponse>> GetTermsAndConditionsPageAsync(CancellationToken cancellationToken = default) => () => GetTermsAndConditions(cancellationToken);

        public Func<Task<HttpResponseMessage>> EnrollCreditScorePageAsync(UdbUserDataRequest request, CancellationToken cancellationToken = default) => () => UpdateUdbUserData(request, cancellationToken);

        /// <summary>
        /// Success is the reply's status; the string is the reply's body.
        /// </summary>
        public async Task<Tuple<bool, string>> UnenrollAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                using var response = await _creditScoreService.UnenrollAsync(cancellationToken);
                // A non-success status still returns its body; only an exception gives false with
                // an empty string. The body is read before the using declaration disposes the
                // response.
                return Tuple.Create(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string>() { { "Origin", "CreditScoreApiHandler.cs > UnenrollAsync()" } });
                return Tuple.Create(false, "");
            }
        }

        public Func<Task<UdbUserCheckResponse>> CreditScoreEnrollmentCheckAsync(CancellationToken cancellationToken = default) => () => CheckIfUserIsEligible(cancellationToken);

        public Func<Task<UdbGetIDVerificationResponse>> GetSecurityQuestionsAsync(int udbUserId, CancellationToken cancellationToken = default) => () => GetIdVerification(udbUserId, cancellationToken);

        public Func<Task<HttpResponseMessage>> SubmitVerificationAsync(UdbVerificationDataRequest udbVerificationDataRequest, CancellationToken cancellationToken = default) => () => UpdateVerificationUserData(udbVerificationDataRequest, cancellationToken);

        public Func<Task<UdbCreditScoreChangeChartDataResponse>> GetChangeChartDataAsync(CancellationToken cancellationToken = default) => () => GetCreditScoreChangeChartData(cancellationToken);

        public Func<Task<UdbCreditProfileTradeLinesResponse>> GetCreditScoresTradeLinesAsync(CancellationToken cancellationToken = default) => () => GetCreditProfileTradeLines(cancellationToken);

        /// <summary>
        /// Unlike its neighbours, this delegate calls the service directly, so a failure is neither
        /// caught nor reported here.
        /// </summary>
        public Func<Task<UdbExploreCreditSummaryResponse>> GetCreditScoresSummaryAsync(CancellationToken cancellationToken = default) => () => _creditScoreService.GetCreditScoresSummaryAsync(cancellationToken);

        /// <summary>
        /// Not a delegate: the enrollment check runs as soon as this is called.
        /// </summary>
        public Task<CreditScoreEnrollFlag> GetEnrollmentFlagAsync() => GetCreditScoreObtainedAlert();

        /// <summary>
        /// The token is not used; the returned method group GetCreditScoreTile always runs with
        /// CancellationToken.None.
        /// </summary>
        public Func<Task<CreditScoreTileResponse>> GetCreditScoreTileDataAsync(CancellationToken cancellationToken = default) => GetCreditScoreTile;

        /// <summary>
        /// The score page's tiles' call: the member's scores of the last year, read once per open of the page.
        /// </summary>
        public Task<IEnumerable<UdbScoreDetailsResponse>> CreditScoreDetailsList(CancellationToken cancellationToken)
            => _creditScoreDetailsList ??= GetCreditScoresByDateRangeAsync(DateTime.Today.AddYears(-1), DateTime.Today, cancellationToken)();

        /// <summary>
        /// Clearing the cached task makes the next CreditScoreDetailsList call start a new read.
        /// Until then every caller gets the same task, built with the first caller's token and date
        /// range: 13 monthly single-day reads from a year back to today.
        /// </summary>
        public void RefreshCreditScoreDetailsList() => _creditScoreDetailsList = null;

        public Func<Task<IEnumerable<UdbScoreDetailsResponse>>> GetCreditScoresByDateRangeAsync(DateTime startDate, DateTime endDate, CancellationToken cancellationToken = default) => () => ExploreCreditScoreDetails(startDate, endDate, cancellationToken);

        /// <summary>
        /// The summary delegate is invoked at once, so a service failure reaches the caller.
        /// </summary>
        public Task<UdbExploreCreditSummaryResponse> GetExploreCreditSummary(CancellationToken cancellationToken = default) => GetCreditScoresSummaryAsync(cancellationToken)();

        public Task<UdbCreditProfileTradeLinesResponse> GetCreditTradeLineSummary(CancellationToken cancellationToken = default) => GetCreditProfileTradeLines(cancellationToken);

        /// <summary>
        /// Despite the name, this sends the enrollment request through UpdateUdbUserData.
        /// </summary>
        public Task<HttpResponseMessage> GetCreditScoreTermsConditionsAsync(UdbUserDataRequest request, CancellationToken cancellationToken) => UpdateUdbUserData(request, cancellationToken);

        public Task<UdbExploreCreditSummaryResponse> GetAssetsProtectionLoanSummaryAsync(CancellationToken cancellationToken) => GetExploreCreditSummary(cancellationToken);

        /// <summary>
        /// The score's band (300 to 850): very poor under 500, poor to 600, fair to 660, good to 780,
        /// else excellent; the band's text is read from the text store.
        /// </summary>
        public string GetScoreRating(int score)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.Helpers.IResourceManager>().GetResource<string>(score switch
            {
                < 500 => "CreditScoreRatingVeryPoor",
                <= 600 => "CreditScoreRatingPoor",
                <= 660 => "CreditScoreRatingFair",
                <= 780 => "CreditScoreRatingGood",
                _ => "CreditScoreRatingExcellent"
            });

        /// <summary>
        /// The answers go as the verification's questions (its challenge the questions' set), on the
        /// verification call; its status tells whether they went through, its body the text.
        /// </summary>
        public async Task<Jalvitor.Udb.Mobile.Core.Models.General.ApiResultMessage> PutCreditScoreHttp(Jalvitor.Udb.Mobile.Models.CreditScore.ResponseAnswerVerificationCreditScore answers)
        {
            // The challenge id comes from the first answer's questionSetId only, and each answer
            // becomes one question entry. A null answer list leaves both fields null.
            // NumberOfRequests is fixed at 1.
            var request = new UdbVerificationDataRequest
            {
                ApplicantChallengeId = answers.questionAnswer?.FirstOrDefault()?.questionSetId,
                QuestionDataArray = answers.questionAnswer?.Select(a => new UdbQuestionData { QuestionNumber = a.questionId, AnswerChoiceId = a.labelValue }).ToList(),
                NumberOfRequests = 1
            };
            // No catch here, so a failed submission throws to the caller. The response is disposed
            // when the method ends, after its reason phrase and body have been read.
            using var response = await _creditScoreService.SubmitVerificationAsync(request, CancellationToken.None);
            return new Jalvitor.Udb.Mobile.Core.Models.General.ApiResultMessage { Success = response.IsSuccessStatusCode, Title = response.ReasonPhrase, Description = await response.Content.ReadAsStringAsync() };
        }
    }
}
