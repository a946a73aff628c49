// Stands in for the bank's back end: the credit scores (UdbCreditScoresService, 014: udb/creditscores/<call>).
// SubmitUserCheck answers whether the member may have scores (every member may) and whether they are
// enrolled (they have scores and have not unenrolled); getcreditscorechangelist the member's scores of a
// period: the one in effect at its start and each dated within it, with its agency (refused to a member not enrolled);
// getcreditscorechangechartdata the latest score's change from the one before;
// unenroll ends the member's monitoring (refused when it is not on); enroll (the terms accepted) turns it on
// again and answers the terms' acceptance (refused to a member enrolled). The interaction studio's credit
// score post (cin/creditscoreimage) rates the score it is sent: 699 or lower (or none) is "Rejected".
using System.Collections.Generic;
using System.Linq;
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
            app.MapPost("/udb/creditscores/SubmitUserCheck", (HttpContext context) =>
            {
                var user = User(context, state);
                return Json(new UdbResponse<UdbUserCheckResponse> { Data = new UdbUserCheckResponse { Eligible = true, Status = Enrolled(user) ? "0" : "1" } });
            });

            app.MapPost("/udb/creditscores/getcreditscorechangelist", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<UdbChangeListRequest>(context.Request) ?? new UdbChangeListRequest();
                if (!Enrolled(user))
                    throw new BackendException(StatusCodes.Status400BadRequest, UdbCreditScoresConstants.IdentityErrors.NotEnrolledErrorMessage);
                var inEffect = user.CreditScores.Where(s => s.Date <= request.StartDate.Date).OrderBy(s => s.Date).LastOrDefault();
                var within = user.CreditScores.Where(s => s.Date > request.StartDate.Date && s.Date <= request.EndDate.Date).OrderBy(s => s.Date);
                return Json(new UdbResponse<IEnumerable<UdbScoreDetailsResponse>>
                {
                    Data = (inEffect == null ? within : within.Prepend(inEffect))
                        .Select(s => new UdbScoreDetailsResponse { Score = s.Score, ScoreDate = s.Date.ToString("yyyy-MM-dd"), CreatedDate = s.Date, AgencyType = s.Agency }).ToList()
                });
            });

            // The score page's change: the member's latest score against the one before it (refused to a member not enrolled).
            app.MapPost("/udb/creditscores/getcreditscorechangechartdata", (HttpContext context) =>
            {
                var user = User(context, state);
                if (!Enrolled(user))
                    throw new BackendException(StatusCodes.Status400BadRequest, UdbCreditScoresConstants.IdentityErrors.NotEnrolledErrorMessage);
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

        static bool Enrolled(UserRecord user) => user.CreditScores.Any() && !user.CreditScoreUnenrolled;
    }
}
