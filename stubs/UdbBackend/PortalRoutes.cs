// Stands in for the bank's back end: the portal routes that the client services of 001
// (Jalvitor.FinancialPortal.Client.Services: AuthService, SecurityService) call. The security
// routes answer in the envelope that ResponseHelper.GetDataResponseAsync reads (statusCode,
// status, message, data); the udb/auth routes answer with the model itself.
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class PortalRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            #region SecurityService: login OTP, token refresh, security questions, forgot password

            // The one-time code of a sign-in challenge (UdbLoginOtpRequest: UserName, ChallengeToken).
            app.MapPost("/udb/security/users/multifactorforbanking", async (HttpContext context) =>
            {
                var request = await Body<UdbLoginOtpRequest>(context.Request);
                var (authenticationToken, code) = state.IssueOtp(ModelJson.Get<string>(request, "UserName"), ModelJson.Get<Guid>(request, "ChallengeToken"));
                return Wrapped(new UdbLoginOtpResponse { AuthenticationToken = authenticationToken, Otp = code });
            });

            // Swaps a live token (RefreshTokenRequest.Token) for a new one. The client encrypts the
            // token with its ICryptographyService first; a plain or Base64-wrapped token is taken here.
            app.MapPost("/udb/security/RefreshToken", async (HttpContext context) =>
            {
                var request = await Body<RefreshTokenRequest>(context.Request) ?? new RefreshTokenRequest();
                var token = request.Token;
                if (state.UserOfToken(token) == null && TryBase64(token) is string decoded) token = decoded;
                var (_, fresh) = state.RefreshToken(token ?? BearerToken(context.Request));
                return Wrapped(fresh);
            });

            app.MapGet("/udb/security/users/exists/{username}", (string username) => Wrapped(state.FindUser(username) != null));

            app.MapPost("/udb/security/users/{username}/{appName}/ForgotPassword", (string username, string appName) =>
            {
                var user = state.FindUser(username) ?? throw new BackendException(404, "The user was not found.");
                return Wrapped(new ForgotPasswordResponse { PasswordToken = state.OpenQuestionSession(user), MaskedPhone = user.MaskedPhone });
            });

            app.MapGet("/udb/security/{token:guid}/GetSecurityQuestion/{session:guid}", (Guid token, Guid session) =>
            {
                var user = state.UserOfQuestionSession(token) ?? state.UserOfQuestionSession(session)
                           ?? throw new BackendException(401, "The security-question session is not valid.");
                return Wrapped(new SecurityQuestionResponseViewModel
                {
                    Username = user.UserName,
                    Token = state.OpenQuestionSession(user),
                    ChallengeQuestions = user.SecurityQuestions.Select(q => new AnswerViewModel { QuestionId = q.QuestionId, QuestionText = q.QuestionText }).ToList()
                });
            });

            // Checks the answers (ValidateQuestionRequestViewModel); right ones unlock the user.
            app.MapPost("/udb/security/{username}/ValidateSecurityQuestion", async (HttpContext context, string username) =>
            {
                // ValidateQuestionRequestViewModel's setters keep nothing yet, so its fields are read from the JSON by their names.
                var request = await Body<JObject>(context.Request) ?? throw new BackendException(400, "The answers are required.");
                var user = state.FindUser(username) ?? throw new BackendException(404, "The user was not found.");
                var answers = (request.GetValue("ChallengeQuestions", StringComparison.OrdinalIgnoreCase) as JArray)?.OfType<JObject>()
                    .Select(a => (LoginRoutes.Value(a, "QuestionId"), LoginRoutes.Value(a, "QuestionText"), LoginRoutes.Value(a, "Answer")));
                bool ok = state.CheckAnswers(user, answers);
                return Wrapped(new QuestionResponseViewModel
                {
                    Success = ok,
                    ErrorTitle = ok ? null : "Incorrect answers",
                    ErrorBody = ok ? null : "One or more answers do not match.",
                    UnlockAccountRequestToken = ok ? state.OpenQuestionSession(user) : Guid.Empty
                }, ok ? StatusCodes.Status200OK : StatusCodes.Status401Unauthorized);
            });

            app.MapPost("/udb/security/SaveSecurityQuestion/{username}", async (HttpContext context, string username) =>
            {
                var user = User(context, state);
                if (!string.Equals(user.UserName, username, StringComparison.OrdinalIgnoreCase)) throw new BackendException(403, "The user name is not the signed-in user's.");
                var request = await Body<QuestionRequestViewModel>(context.Request);
                var answers = request?.ChallengeQuestions?.Select(a => new QuestionRecord
                {
                    QuestionId = ModelJson.Get<string>(a, "QuestionId"),
                    QuestionText = ModelJson.Get<string>(a, "QuestionText"),
                    Answer = ModelJson.Get<string>(a, "Answer", "response")
                }).Where(q => !string.IsNullOrWhiteSpace(q.Answer)).ToList();
                if (answers == null || answers.Count == 0) throw new BackendException(400, "At least one answered question is required.");
                lock (state.Sync) user.SecurityQuestions = answers;
                return Wrapped(true);
            });

            app.MapGet("/udb/security/GetMultiFactorUpdateReasons", () =>
                Wrapped(new List<string> { "New phone number", "Lost or stolen device", "Other" }));

            #endregion

            #region AuthService: devices, sign-out of the security token

            app.MapPost("/udb/auth/v3/BiometricDeviceDetails/Save/{userId:int}", async (HttpContext context, int userId) =>
            {
                var user = User(context, state);
                if (user.UserId != userId) throw new BackendException(403, "The user id is not the signed-in user's.");
                var deviceId = LoginRoutes.Value(await Body<JObject>(context.Request) ?? new JObject(), "deviceId") ?? throw new BackendException(400, "A device id is required.");
                lock (state.Sync) user.PairedDevices.Add(deviceId);
                return Results.Ok();
            });

            app.MapPost("/udb/auth/v2/DeviceDetails/Delete/{userId:int}/{biometricType}", async (HttpContext context, int userId, string biometricType) =>
            {
                var user = User(context, state);
                if (user.UserId != userId) throw new BackendException(403, "The user id is not the signed-in user's.");
                var deviceId = LoginRoutes.Value(await Body<JObject>(context.Request) ?? new JObject(), "deviceId");
                lock (state.Sync)
                {
                    if (deviceId == null || !user.PairedDevices.Remove(deviceId)) throw new BackendException(404, "The device was not found.");
                }
                return Results.Ok();
            });

            app.MapPost("/udb/auth/AllowSecToken/User", (HttpContext context) =>
            {
                state.RevokeToken(BearerToken(context.Request));
                return Results.Ok();
            });

            #endregion
        }

        private static string TryBase64(string text)
        {
            try
            {
                return string.IsNullOrEmpty(text) ? null : System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(text));
            }
            catch (FormatException)
            {
                return null;
            }
        }
    }
}
