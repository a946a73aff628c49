// Stands in for the bank's back end: the portal routes that the client services of 001
// (Jalvitor.FinancialPortal.Client.Services: AuthService, SecurityService) call. The security
// routes answer in the envelope that ResponseHelper.GetDataResponseAsync reads (statusCode,
// status, message, data); the udb/auth routes answer with the model itself.
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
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
            #region AuthService: sign in

            // Sign in (AuthRequestViewModel: username, password, deviceId); answers UdbAuthenticationInfo
            // itself. A device remembered at an earlier OTP check is let in at once (Allow, Token,
            // AuthInfoLiteToken); any other gets a challenge (ChallengeToken) to answer with a one-time
            // code through udb/security/users/multifactorforbanking and .../multifactorverifyforbanking.
            app.MapPost("/udb/auth/v3/Authenticate/Users/{username}", async (HttpContext context, string username) =>
            {
                var request = await Body<AuthRequestViewModel>(context.Request) ?? new AuthRequestViewModel();
                UserRecord user;
                try
                {
                    user = state.CheckPassword(ModelJson.Get<string>(request, "Username") ?? username, ModelJson.Get<string>(request, "Password"));
                }
                catch (BackendException e)
                {
                    return Json(new UdbAuthenticationInfo { AuthStatus = e.StatusCode == 423 ? AuthenticationStatus.Locked : AuthenticationStatus.NotAllowed }, e.StatusCode);
                }

                var info = AuthenticationInfoOf(user);
                var deviceId = ModelJson.Get<string>(request, "DeviceId");
                if (!string.IsNullOrEmpty(deviceId) && user.RememberedDevices.Contains(deviceId))
                {
                    info.AuthStatus = AuthenticationStatus.Allow;
                    info.Token = state.IssueToken(user);
                    info.TokenExpires = BackendState.TokenExpiresSeconds;
                    info.AuthInfoLiteToken = state.OpenQuestionSession(user);
                }
                else
                {
                    info.AuthStatus = AuthenticationStatus.Challenge;
                    info.ChallengeToken = state.IssueChallenge(user);
                }
                return Json(info);
            });

            // The older sign-in: the user's record (BrivodorUser) once the password matches.
            app.MapPost("/udb/auth/v2/Authenticate/Users/{username}", async (HttpContext context, string username) =>
            {
                var request = await Body<AuthRequestViewModel>(context.Request) ?? new AuthRequestViewModel();
                var user = state.CheckPassword(ModelJson.Get<string>(request, "Username") ?? username, ModelJson.Get<string>(request, "Password"));
                return Json(new BrivodorUser
                {
                    Id = user.UserId,
                    UserName = user.UserName,
                    Username = user.UserName,
                    EmailAddress = user.Email,
                    DisplayName = user.FullName,
                    IsEmailAddressValid = true,
                    Status = 1
                });
            });

            // The user's record by its reference (the user name): its failed sign-ins so far.
            app.MapGet("/udb/auth/Users/{reference}", (string reference) =>
            {
                var user = state.FindUser(reference) ?? throw new BackendException(404, "The user was not found.");
                lock (state.Sync) return Json(new BrivodorUser { Id = user.UserId, UserName = user.UserName, Username = user.UserName, RetryCount = user.FailedSignIns });
            });

            // Ends the session the bearer token names.
            app.MapPost("/udb/auth/LogOut", (HttpContext context) =>
            {
                state.RevokeToken(BearerToken(context.Request));
                return Json(true);
            });

            #endregion

            #region SecurityService: login OTP, token refresh, security questions, forgot password

            // The one-time code of a sign-in challenge (UdbLoginOtpRequest: UserName, ChallengeToken).
            app.MapPost("/udb/security/users/multifactorforbanking", async (HttpContext context) =>
            {
                var request = await Body<UdbLoginOtpRequest>(context.Request);
                var (authenticationToken, code) = state.IssueOtp(ModelJson.Get<string>(request, "UserName"), ModelJson.Get<Guid>(request, "ChallengeToken"));
                return Wrapped(new UdbLoginOtpResponse { AuthenticationToken = authenticationToken, Otp = code });
            });

            // Checks the one-time code (UdbLoginValidateOtpRequest); a right one signs in (Allow, Token).
            app.MapPost("/udb/security/userotpchallenge/multifactorverifyforbanking", async (HttpContext context) =>
            {
                var request = await Body<UdbLoginValidateOtpRequest>(context.Request) ?? throw new BackendException(400, "A code is required.");
                var user = state.CheckOtp(request.UserName, request.AuthenticationToken, request.OTP);
                var deviceId = ModelJson.Get<string>(request, "DeviceId");
                if (request.RememberDevice == true && !string.IsNullOrEmpty(deviceId))
                {
                    lock (state.Sync) user.RememberedDevices.Add(deviceId);
                }
                var info = AuthenticationInfoOf(user);
                info.AuthStatus = AuthenticationStatus.Allow;
                info.Token = state.IssueToken(user);
                info.TokenExpires = BackendState.TokenExpiresSeconds;
                info.AuthInfoLiteToken = state.OpenQuestionSession(user);
                return Wrapped(info);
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

            // A password reset's code (ElriliaForgotPasswordOtpRequest), by text or e-mail, counted per user.
            app.MapPost("/udb/security/users/ForgotPassword/PrepareOtp", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var user = state.FindUser(LoginRoutes.Value(request, "userName")) ?? throw new BackendException(404, "The user was not found.");
                return Wrapped(new Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaOtpChallengeResponse
                {
                    Otp = state.IssueOtpFor(user, Guid.NewGuid()),
                    ChallengeAttempts = state.CountResetCode(user)
                });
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

            // The in-app security question (the user's first) of a session, with the session's tokens renewed;
            // an unknown session answers isSuccess false.
            app.MapGet("/udb/security/{token:guid}/SecurityQuestionAndRequestOTP/{session:guid}", (Guid token, Guid session) =>
            {
                var user = state.UserOfQuestionSession(session) ?? state.UserOfQuestionSession(token);
                if (user == null) return Wrapped(new SecurityQuestionResponseViewModel { isSuccess = false });
                QuestionRecord question;
                lock (state.Sync) question = user.SecurityQuestions.FirstOrDefault();
                return Wrapped(new SecurityQuestionResponseViewModel
                {
                    isSuccess = question != null,
                    Username = user.UserName,
                    UserSecurityQuestionRequestToken = state.OpenQuestionSession(user),
                    ResetPasswordRequestToken = state.OpenQuestionSession(user),
                    SecurityQuestion = question == null ? null : new SecurityQuestionTitle { QuestionId = question.QuestionId, Title = question.QuestionText }
                });
            });

            // Checks the answer (AnswerViewModel) to that question, in the session of its token.
            app.MapPost("/udb/security/ValidateSecurityQuestion/WithRequestToken", async (HttpContext context) =>
            {
                var answer = await Body<AnswerViewModel>(context.Request) ?? throw new BackendException(400, "The answer is required.");
                var user = state.UserOfQuestionSession(answer.UserSecurityQuestionRequestToken)
                           ?? throw new BackendException(401, "The security-question session is not valid.");
                QuestionRecord question;
                lock (state.Sync) question = user.SecurityQuestions.FirstOrDefault(q => q.QuestionId == answer.QuestionId) ?? user.SecurityQuestions.FirstOrDefault();
                bool ok = question != null && state.CheckAnswers(user, new[] { (question.QuestionId, question.QuestionText, answer.Answer) });
                return Wrapped(new SecurityAnswerResultViewModel { Result = ok });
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

            // Sets a new password after the security questions (the unlock token of a right answer).
            app.MapPost("/udb/security/UnlockUser/Using/{username}/and/SecurityQuestion/{token:guid}", async (HttpContext context, string username, Guid token) =>
            {
                var user = state.UserOfQuestionSession(token) ?? throw new BackendException(401, "The unlock token is not valid.");
                if (!string.Equals(user.UserName, username, StringComparison.OrdinalIgnoreCase)) throw new BackendException(403, "The token is not the user's.");
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var password = LoginRoutes.Value(request, "Password", "NewPassword");
                if (string.IsNullOrWhiteSpace(password) || password.Length < 8) throw new BackendException(400, "The new password must have at least 8 characters.");
                lock (state.Sync) user.Password = password;
                return Wrapped(new UdbUser { Username = user.UserName });
            });

            // Sends the user names of the email's owner (here: answers whether one is known).
            app.MapPost("/udb/security/users/RecoverUsername", (string email) =>
            {
                bool known;
                lock (state.Sync) known = state.Users.Any(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
                return known ? Wrapped(true, StatusCodes.Status200OK, "The user ID was sent to this email.") : Wrapped(null, StatusCodes.Status404NotFound, "No user has this email.");
            });

            // The questions a customer may pick (the bank's list).
            app.MapGet("/udb/security/GetAvailableSecurityQuestions", () => Wrapped(state.SecurityQuestionChoices));

            app.MapGet("/udb/security/users/{username}/SecurityQuestions", (string username) =>
            {
                var user = state.FindUser(username) ?? throw new BackendException(404, "The user was not found.");
                lock (state.Sync) return Wrapped(user.SecurityQuestions.Select(q => q.QuestionText).ToList());
            });

            // True while the user has no security questions to answer.
            app.MapGet("/udb/security/users/{username}/SecurityQuestionsIntercept", (string username) =>
            {
                var user = state.FindUser(username) ?? throw new BackendException(404, "The user was not found.");
                lock (state.Sync) return Wrapped(user.SecurityQuestions.Count == 0);
            });

            app.MapGet("/udb/security/GetMultiFactorUpdateReasons", () =>
                Wrapped(new List<string> { "New phone number", "Lost or stolen device", "Other" }));

            #endregion

            #region AuthService: devices, sign-out of the security token (sign in is at the top)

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

        private static UdbAuthenticationInfo AuthenticationInfoOf(UserRecord user) => new UdbAuthenticationInfo
        {
            FullName = user.FullName,
            TelephoneNumber = user.MaskedPhone,
            Email = user.Email,
            BrandId = 1,
            EnrollmentCompleted = true,
            IsOlbRegistered = true,
            HasSecurityQuestions = user.SecurityQuestions.Count > 0,
            SmsNotificationAvailable = !string.IsNullOrEmpty(user.Phone),
            EmailNotificationAvailable = !string.IsNullOrEmpty(user.Email),
            LastLogin = DateTimeOffset.Now
        };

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
