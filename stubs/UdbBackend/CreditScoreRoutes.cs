// Stands in for the bank's back end: the credit scores (UdbCreditScoresService, 014: udb/creditscores/<call>).
// SubmitUserCheck answers whether the member may have scores (every member may), whether they are
// enrolled (they have scores and have not unenrolled) and their latest scores; getcreditscorechangelist the member's scores of a
// period: the one in effect at its start and each dated within it, with its agency (refused to a member not enrolled);
// getcreditscorechangechartdata the latest score's change from the one before;
// unenroll ends the member's monitoring (refused when it is not on); enroll (the terms accepted) turns it on
// again and answers the terms' acceptance (refused to a member enrolled). GetIDVerification asks a member not
// enrolled the identity questions of their record (their year of birth, the last four digits of their tax id);
// SetUdbVerificationData checks the answers: matching ones turn the monitoring on and e-mail the member the
// enrolment's confirmation (printed, as the sign-in's codes are), others are refused. The interaction studio's credit
// score post (cin/creditscoreimage) rates the score it is sent: 699 or lower (or none) is "Rejected".
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Models;
using Jalvitor.Udb.Client.Models.Base;
using Jalvitor.Udb.Models.CreditScores;
using Jalvitor.Udb.Models.CreditScores.Constants;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class CreditScoreRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            // With the latest score of each agency (the manage alerts list shows them on a credit score alert).
            app.MapPost("/udb/creditscores/SubmitUserCheck", (HttpContext context) =>
            {
                var user = User(context, state);
                var latest = user.CreditScores.Where(s => s.Date <= System.DateTime.Today).GroupBy(s => s.Agency).Select(g => g.OrderBy(s => s.Date).Last());
                return Json(new UdbResponse<UdbUserCheckResponse> { Data = new UdbUserCheckResponse { Eligible = true, Status = Enrolled(user) ? "0" : "1",
                    LatestCreditScore = new UdbLatestCreditScore { CreditScores = latest.Select(s => new Jalvitor.Udb.Models.Scores.Score { Value = s.Score, Date = s.Date }).ToList() } } });
            });

            app.MapPost("/udb/creditscores/getcreditscorechangelist", async Task<IResult> (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<UdbChangeListRequest>(context.Request) ?? new UdbChangeListRequest();
                if (!Enrolled(user))
                    return NotEnrolledRefusal();
                var inEffect = user.CreditScores.Where(s => s.Date <= request.StartDate.Date).OrderBy(s => s.Date).LastOrDefault();
                var within = user.CreditScores.Where(s => s.Date > request.StartDate.Date && s.Date <= request.EndDate.Date).OrderBy(s => s.Date);
                return Json(new UdbResponse<IEnumerable<UdbScoreDetailsResponse>>
                {
                    Data = (inEffect == null ? within : within.Prepend(inEffect))
                        .Select(s => new UdbScoreDetailsResponse { Score = s.Score, ScoreDate = s.Date.ToString("yyyy-MM-dd"), CreatedDate = s.Date, AgencyType = s.Agency }).ToList()
                });
            });

            // The score page's change: the member's latest score against the one before it (refused to a member not enrolled).
            app.MapPost("/udb/creditscores/getcreditscorechangechartdata", IResult (HttpContext context) =>
            {
                var user = User(context, state);
                if (!Enrolled(user))
                    return NotEnrolledRefusal();
                var scores = user.CreditScores.Where(s => s.Date <= System.DateTime.Today).OrderBy(s => s.Date).ToList();
                var current = scores.Last();
                var previous = scores.Count > 1 ? scores[scores.Count - 2] : current;
                var change = current.Score - previous.Score;
                return Json(new UdbResponse<UdbCreditScoreChangeChartDataResponse>
                {
                    Data = new UdbCreditScoreChangeChartDataResponse
                    {
                        CurrentScore = current.Score.ToString(), PreviousMonthScore = previous.Score.ToString(), Score = current.Score, CreatedDate = current.Date, AgencyType = current.Agency,
                        ScoreChange = change.ToString(), ScoreChangePoints = System.Math.Abs(change).ToString(),
                        ChangeType = change > 0 ? Jalvitor.Udb.Models.CreditScores.Enums.UdbCreditScoreChangeType.Increased : change < 0 ? Jalvitor.Udb.Models.CreditScores.Enums.UdbCreditScoreChangeType.Decreased : Jalvitor.Udb.Models.CreditScores.Enums.UdbCreditScoreChangeType.None
                    }
                });
            });

            app.MapPost("/udb/creditscores/GetIDVerification", (HttpContext context) =>
            {
                var user = User(context, state);
                var questions = IdentityQuestions(user).Select((q, index) => new UdbVerificationQuestion
                {
                    QuestionId = (index + 1).ToString(), QuestionSetId = user.UserName, QuestionNumber = (index + 1).ToString(), QuestionText = q.Text, TotalNumberQuestion = 2, SecondsToExpire = 300,
                    AnswerOptions = q.Options.Select(o => new UdbVerificationAnswerOption { Id = o, Label = o, Value = o }).ToList()
                }).ToList();
                return Json(new UdbResponse<UdbGetIDVerificationResponse> { Data = new UdbGetIDVerificationResponse { ApplicantChallengeId = user.UserName, QuestionDataArray = new List<UdbQuestionDataGetIDVerification>(), QuestionList = questions } });
            });

            app.MapPost("/udb/creditscores/SetUdbVerificationData", async Task<IResult> (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<UdbVerificationDataRequest>(context.Request) ?? new UdbVerificationDataRequest();
                var answers = IdentityQuestions(user).Select((q, index) => request.QuestionDataArray?.FirstOrDefault(a => a.QuestionNumber == (index + 1).ToString())?.AnswerChoiceId == q.Answer);
                if (!answers.All(right => right))
                    return Results.Text("The answers do not match our records.", statusCode: StatusCodes.Status400BadRequest);
                lock (state.Sync)
                    user.CreditScoreUnenrolled = false;
                System.Console.WriteLine($"Credit score enrolment confirmed for {user.UserName}: e-mail to {user.Email}");
                return Json(new UdbResponse<UdbUserCheckResponse> { Data = new UdbUserCheckResponse { Eligible = true, Status = Enrolled(user) ? "0" : "1" } });
            });

            app.MapPost("/udb/creditscores/unenroll", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    if (!Enrolled(user))
                        throw new BackendException(StatusCodes.Status400BadRequest, UdbCreditScoresConstants.IdentityErrors.NotEnrolledErrorMessage);
                    user.CreditScoreUnenrolled = true;
                }
                return Results.Text(UdbCreditScoresConstants.UnenrollStep.StatusAuditFieldUnenrollSuccessValue);
            });

            app.MapPost("/udb/creditscores/enroll", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<UdbUserDataRequest>(context.Request) ?? new UdbUserDataRequest();
                lock (state.Sync)
                {
                    if (Enrolled(user))
                        return Json(new UdbTermsAndConditionsResponse { UdbUserData = new UdbUserData { ErrorLogMessage = new Jalvitor.Udb.Models.ErrorLogMessage { Code = StatusCodes.Status400BadRequest, ErrorMessage = UdbCreditScoresConstants.IdentityErrors.AlreadyEnrolledErrorMessage } } }, StatusCodes.Status400BadRequest);
                    user.CreditScoreUnenrolled = false;
                }
                return Json(new UdbTermsAndConditionsResponse
                {
                    UdbUserData = new UdbUserData { UserId = request.UdbUserData?.UserId, NumberOfRequests = request.UdbUserData?.NumberOfRequests ?? 0, UdbUserTermsAndConditions = new UdbUserTermsAndConditions { AcceptedDate = System.DateTime.UtcNow } }
                });
            });

            app.MapPost("/interactive-studio/v1/cin/creditscoreimage", async (HttpContext context) =>
            {
                var request = await Body<EnrollmentCreditScoreInput>(context.Request) ?? new EnrollmentCreditScoreInput();
                return Json(new EnrollmentCreditScoreOutput { creditEval = request.creditScore <= 699 ? "Rejected" : "" });
            });
        }

        // The member's identity questions: the text, the options (the right one among three others) and the right answer.
        static IEnumerable<(string Text, string[] Options, string Answer)> IdentityQuestions(UserRecord user)
        {
            var year = user.DateOfBirth.Year;
            var first = year - year % 4;
            yield return ("In which year were you born?", Enumerable.Range(first, 4).Select(y => y.ToString()).ToArray(), year.ToString());
            var lastFour = int.Parse(user.TaxId.Substring(user.TaxId.Length - 4));
            yield return ("Which are the last four digits of your tax ID?", Enumerable.Range(0, 4).Select(i => ((lastFour + 2500 * (i - lastFour % 4 + 4)) % 10000).ToString("0000")).ToArray(), lastFour.ToString("0000"));
        }

        // The UDB service's refusal as its client reads it (status ERROR, the message).
        static IResult NotEnrolledRefusal() =>
            Json(new UdbResponse<object> { Status = "ERROR", Message = UdbCreditScoresConstants.IdentityErrors.NotEnrolledErrorMessage }, StatusCodes.Status400BadRequest);

        static bool Enrolled(UserRecord user) => user.CreditScores.Any() && !user.CreditScoreUnenrolled;
    }
}
