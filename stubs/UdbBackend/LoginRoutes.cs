// Stands in for the bank's back end: the login API that the login clients of 016 call
// (Jalvitor.Elrilia.Login.Client.Services and Jalvitor.Udb.Login.Client.Services). Answers are the
// models themselves, as the clients' LoginServiceBase reads them; a refusal is a 4xx status with
// the envelope of Program.WriteError.
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Login.Core.Models;
using Jalvitor.Udb.Login.Core.Models.Authentication.Response;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Request;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Jalvitor.Udb.Login.Core.Models.Otp.Request;
using Jalvitor.Udb.Login.Core.Models.Otp.Response;
using Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Request;
using Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Response;
using Jalvitor.Udb.Login.Core.Models.UserRegistration.Request;
using Jalvitor.Udb.Login.Core.Models.UserRegistration.Response;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using AuthenticationStatus = Jalvitor.Financial.Portal.Api.Core.Domain.AuthenticationStatus;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class LoginRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            #region AuthenticationClient, OtpClient: sign in, OTP, token refresh, sign out

            // Sign in with user name and password (a body with userName, password, deviceId).
            // A device remembered at an earlier OTP check is let in at once; any other gets a
            // challenge to answer with a one-time code.
            app.MapPost("/api/users/{token}/signin2", async (HttpContext context, string token) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                string userName = Value(request, "userName", "username", "login");
                string password = Value(request, "password");
                string deviceId = Value(request, "deviceId");

                // The login client posts an empty SignInRequest: {token} is then the AuthInfoLiteToken
                // of a sign-in already passed, and the user is let in at once.
                if (string.IsNullOrEmpty(userName) && Guid.TryParse(token, out var liteToken))
                {
                    var signedIn = state.UserOfQuestionSession(liteToken) ?? throw new BackendException(401, "The sign-in token is not valid.");
                    var allowed = SignIn(signedIn);
                    allowed.AuthStatus = AuthenticationStatus.Allow;
                    allowed.Token = state.IssueToken(signedIn);
                    allowed.TokenExpires = BackendState.TokenExpiresSeconds;
                    return Json(allowed);
                }

                UserRecord user;
                try
                {
                    user = state.CheckPassword(userName, password);
                }
                catch (BackendException e)
                {
                    var refused = new SignInResponse { AuthStatus = e.StatusCode == 423 ? AuthenticationStatus.Locked : AuthenticationStatus.NotAllowed };
                    return Json(refused, e.StatusCode == 423 ? StatusCodes.Status423Locked : StatusCodes.Status401Unauthorized);
                }

                var response = SignIn(user);
                if (!string.IsNullOrEmpty(deviceId) && user.RememberedDevices.Contains(deviceId))
                {
                    response.AuthStatus = AuthenticationStatus.Allow;
                    response.Token = state.IssueToken(user);
                    response.TokenExpires = BackendState.TokenExpiresSeconds;
                    response.AuthInfoLiteToken = state.OpenQuestionSession(user);
                }
                else
                {
                    response.AuthStatus = AuthenticationStatus.Challenge;
                    response.ChallengeToken = state.IssueChallenge(user);
                }
                return Json(response);
            });

            // Sends the one-time code of a sign-in challenge (by SMS at the bank; here the code
            // is printed on the stand-in's console and returned in Otp).
            app.MapPost("/api/otp/getOtpLogin", async (HttpContext context) =>
            {
                var request = await Body<GetLoginOtpRequest>(context.Request);
                var (authenticationToken, code) = state.IssueOtp(ModelJson.Get<string>(request, "UserName"), ModelJson.Get<Guid>(request, "ChallengeToken"));
                return Json(new GetLoginOtpResponse { Otp = code, AuthenticationToken = authenticationToken });
            });

            // Checks the one-time code; a right one gives the access token.
            app.MapPost("/api/otp/validateLoginOtp", async (HttpContext context) =>
            {
                var request = await Body<ValidationLoginOtpRequest>(context.Request);
                var user = state.CheckOtp(request.UserName, request.AuthenticationToken, request.OTP);
                var deviceId = ModelJson.Get<string>(request, "DeviceId");
                if (request.RememberDevice && !string.IsNullOrEmpty(deviceId))
                {
                    lock (state.Sync) user.RememberedDevices.Add(deviceId);
                }
                return Json(new ValidationLoginOtpResponse { Token = state.IssueToken(user), DashboardUrl = "/dashboard" });
            });

            // A step-up code for the signed-in user (GetOtpRequest); TransactionId keys its check.
            app.MapPost("/api/otp", async (HttpContext context) =>
            {
                var user = User(context, state);
                await Body<GetOtpRequest>(context.Request);
                var key = Guid.NewGuid();
                return Json(new GetOtpResponse { Otp = state.IssueOtpFor(user, key), Success = true, TransactionId = key.ToString() });
            });

            // Checks a step-up code (ValidateOtpRequest.AuthenticationToken: the TransactionId given).
            app.MapPost("/api/otp/validate", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<ValidateOtpRequest>(context.Request) ?? throw new BackendException(400, "A code is required.");
                state.CheckOtp(user.UserName, request.AuthenticationToken, request.OTP);
                return Json(new ValidateOtpResponse { Ok = true, Success = true, TransactionId = request.AuthenticationToken.ToString() });
            });

            // Forgot password: a code for the password token, then its check opens the security questions.
            app.MapPost("/api/otp/getForgotPasswordOtp", async (HttpContext context) =>
            {
                var request = await Body<GetForgotPasswordOtpRequest>(context.Request) ?? throw new BackendException(400, "A password token is required.");
                var user = state.UserOfQuestionSession(request.PasswordToken) ?? throw new BackendException(401, "The password token is not valid.");
                return Json(new GetForgotPasswordOtpResponse { Otp = state.IssueOtpFor(user, request.PasswordToken), Success = true, TransactionId = request.PasswordToken.ToString() });
            });

            app.MapPost("/api/otp/validateforgotpasswordOtp", async (HttpContext context) =>
            {
                var request = await Body<ValidateForgotPasswordOtpRequest>(context.Request) ?? throw new BackendException(400, "A code is required.");
                var user = state.CheckOtp(request.UserName, request.PasswordToken, request.OTP);
                return Json(new ValidateForgotPasswordOtpResponse { Ok = true, Success = true, UserSecurityQuestionRequestToken = state.OpenQuestionSession(user) });
            });

            // Swaps a live token (RefreshTokenRequest.Token, or the Bearer token) for a new one.
            app.MapPost("/api/authentication/tokens", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var (user, token) = state.RefreshToken(Value(request, "token", "refreshToken", "accessToken") ?? BearerToken(context.Request));
                var response = UdbUserOf<UpdateAuthenticationTokenResponse>(user);
                response.Token = token;
                response.TokenExpires = BackendState.TokenExpiresSeconds;
                response.AuthStatus = AuthenticationStatus.Allow;
                return Json(response);
            });

            app.MapPost("/api/authentication/readonly/token", (HttpContext context) =>
            {
                var user = User(context, state);
                return Json(new ReadOnlyTokenResponse { AccessToken = state.IssueToken(user), ExpiresIn = BackendState.TokenExpiresSeconds });
            });

            app.MapPost("/api/authentication/logout", (HttpContext context) =>
            {
                state.RevokeToken(BearerToken(context.Request));
                return Json(true);
            });

            #endregion

            #region SecurityQuestionsClient, ForgotPasswordClient: security questions, unlock, new password

            app.MapGet("/api/securityQuestions", () => Json(new GetAvailableSecurityQuestionsResponse
            {
                Questions = state.Users.SelectMany(u => u.SecurityQuestions).Select(q => q.QuestionText).Distinct().ToList()
            }));

            app.MapGet("/api/username/{username}/security-questions", (string username) =>
            {
                var user = state.FindUser(username) ?? throw new BackendException(404, "The user was not found.");
                return Json(new GetSecurityQuestionsResponse { Questions = user.SecurityQuestions.Select(q => q.QuestionText).ToList() });
            });

            app.MapGet("/api/username/{username}/security-questions/intercept", (string username) =>
            {
                var user = state.FindUser(username) ?? throw new BackendException(404, "The user was not found.");
                return Json(new GetSecurityQuestionsInterceptResponse { IsSecurityQuestionsIntercept = user.SecurityQuestions.Count == 0 });
            });

            // Saves (POST) or replaces (PUT) the signed-in user's questions and answers.
            app.MapPost("/api/security-questions", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<SaveSecurityQuestionsRequest>(context.Request);
                return Json(new SaveSecurityQuestionsResponse { HasSavedSecurityQuestions = SaveQuestions(state, user, request?.Question) });
            });
            app.MapPut("/api/security-questions", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<UpdateSecurityQuestionsRequest>(context.Request);
                return Json(SaveQuestions(state, user, request?.Question));
            });

            // Forgot password: the token that opens a security-question session.
            app.MapPost("/api/forgotpassword/{username}", (string username) =>
            {
                var user = state.FindUser(username) ?? throw new BackendException(404, "The user was not found.");
                return Json(new GetPasswordTokenResponse
                {
                    PasswordToken = state.OpenQuestionSession(user),
                    MaskedPhone = user.MaskedPhone,
                    HasSecurityQuestions = user.SecurityQuestions.Count > 0,
                    HasPhoneNumber = !string.IsNullOrEmpty(user.Phone)
                });
            });

            // The questions to answer (x-security-token: the password token).
            app.MapGet("/api/password/validate/user-security-question-sessions/{session}/security-question", (HttpContext context, Guid session) =>
            {
                Guid.TryParse(context.Request.Headers["x-security-token"], out var passwordToken);
                var user = state.UserOfQuestionSession(passwordToken) ?? state.UserOfQuestionSession(session)
                           ?? throw new BackendException(401, "The security-question session is not valid.");
                return Json(new GetSecurityQuestionResponse
                {
                    ChallengeQuestions = user.SecurityQuestions.Select(q => new AnswerDto { QuestionId = q.QuestionId, QuestionText = q.QuestionText }).ToList(),
                    ValidateAnswerToken = state.OpenQuestionSession(user)
                });
            });

            // Checks the answers; right ones unlock a locked user and give the unlock token.
            app.MapPost("/api/security-questions/validate", async (HttpContext context) =>
            {
                var request = await Body<ValidateAnswerRequest>(context.Request);
                var user = state.UserOfQuestionSession(request.ValidateAnswerToken) ?? state.FindUser(request.Username)
                           ?? throw new BackendException(404, "The user was not found.");
                bool ok = state.CheckAnswers(user, request.ChallengeQuestions?.Select(a => (a.QuestionId, a.QuestionText, a.Answer)));
                return Json(new ValidateAnswerResponse
                {
                    Success = ok,
                    ErrorTitle = ok ? null : "Incorrect answers",
                    ErrorBody = ok ? null : "One or more answers do not match.",
                    UnlockAccountRequestToken = ok ? state.OpenQuestionSession(user) : Guid.Empty
                }, ok ? StatusCodes.Status200OK : StatusCodes.Status401Unauthorized);
            });

            app.MapPost("/api/forgotpassword/resetpassword", async (HttpContext context) =>
            {
                var request = await Body<ResetPasswordRequest>(context.Request);
                var user = state.UserOfQuestionSession(request.UnlockAccountRequestToken);
                if (user == null || !string.Equals(user.UserName, request.Username, StringComparison.OrdinalIgnoreCase))
                    throw new BackendException(401, "The unlock token is not valid.");
                if (string.IsNullOrWhiteSpace(request.NewPassword) || request.NewPassword.Length < 8)
                    throw new BackendException(400, "The new password must have at least 8 characters.");
                lock (state.Sync)
                {
                    user.Password = request.NewPassword;
                    user.Locked = false;
                    user.FailedSignIns = 0;
                }
                var response = UdbUserOf<UdbUser>(user);
                response.Token = state.IssueToken(user);
                response.TokenExpires = BackendState.TokenExpiresSeconds;
                response.AuthStatus = AuthenticationStatus.Allow;
                return Json(response);
            });

            #endregion

            #region UserRegistrationClient: enrollment of a sign-in, devices

            app.MapPost("/api/user-registration/initiate", async (HttpContext context) =>
            {
                var request = await Body<RegisterUserRequest>(context.Request);
                string email = ModelJson.Get<string>(request, "Email");
                var existing = state.Users.FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
                var user = existing ?? state.StartRegistration(ModelJson.Get<string>(request, "FirstName"), ModelJson.Get<string>(request, "LastName"),
                    email, ModelJson.Get<string>(request, "PhoneNumber"));
                return Json(new RegisterUserResponse
                {
                    UserId = user.UserId,
                    IsExistingIdentity = existing != null,
                    IsEmailMatch = existing != null,
                    IsPhoneMatch = existing != null && existing.Phone == ModelJson.Get<string>(request, "PhoneNumber"),
                    HasUsername = !string.IsNullOrEmpty(user.UserName),
                    HasPassword = !string.IsNullOrEmpty(user.Password),
                    RegistrationToken = state.OpenQuestionSession(user)
                });
            });

            app.MapPost("/api/user-registration/add-credentials", async (HttpContext context) =>
            {
                var request = await Body<AddCredentialsRequest>(context.Request);
                var user = state.AddCredentials(ModelJson.Get<int>(request, "UserId"), ModelJson.Get<string>(request, "Username"), ModelJson.Get<string>(request, "Password"));
                return Json(new AddCredentialsResponse { Token = state.IssueToken(user), DashboardUrl = "/dashboard" });
            });

            // Pairs (and unpairs) a biometric device with the user (BiometricDeviceDetailsRequest: deviceId).
            app.MapPost("/api/user-registration/{userId:int}/device", async (HttpContext context, int userId) =>
            {
                var user = OwnUser(context, state, userId);
                var deviceId = Value(await Body<JObject>(context.Request) ?? new JObject(), "deviceId") ?? throw new BackendException(400, "A device id is required.");
                bool added;
                lock (state.Sync) added = user.PairedDevices.Add(deviceId);
                return Json(new AddDeviceResponse { IsDeviceAdded = added });
            });
            app.MapPost("/api/user-registration/{userId:int}/device/delete", async (HttpContext context, int userId) =>
            {
                var user = OwnUser(context, state, userId);
                var deviceId = Value(await Body<JObject>(context.Request) ?? new JObject(), "deviceId");
                bool deleted;
                lock (state.Sync)
                {
                    deleted = deviceId != null && user.PairedDevices.Remove(deviceId);
                    if (deviceId != null) user.RememberedDevices.Remove(deviceId);
                }
                return Json(new DeleteDeviceResponse { IsDeviceDeleted = deleted });
            });

            #endregion
        }

        private static UserRecord OwnUser(HttpContext context, BackendState state, int userId)
        {
            var user = User(context, state);
            if (user.UserId != userId) throw new BackendException(StatusCodes.Status403Forbidden, "The user id is not the signed-in user's.");
            return user;
        }

        private static bool SaveQuestions(BackendState state, UserRecord user, QuestionRequestDto question)
        {
            var answers = question?.ChallengeQuestions?.Where(a => !string.IsNullOrWhiteSpace(a.Answer)).ToList();
            if (answers == null || answers.Count == 0) throw new BackendException(400, "At least one answered question is required.");
            lock (state.Sync)
            {
                user.SecurityQuestions = answers.Select((a, i) => new QuestionRecord
                {
                    QuestionId = a.QuestionId ?? (i + 1).ToString(),
                    QuestionText = a.QuestionText,
                    Answer = a.Answer
                }).ToList();
            }
            return true;
        }

        internal static SignInResponse SignIn(UserRecord user) => new SignInResponse
        {
            FullName = user.FullName,
            MaskedPhone = user.MaskedPhone,
            Email = user.Email,
            BrandId = 1,
            EnrollmentCompleted = true,
            IsOlbRegistered = true,
            HasSecurityQuestions = user.SecurityQuestions.Count > 0,
            SmsNotificationAvailable = !string.IsNullOrEmpty(user.Phone),
            EmailNotificationAvailable = !string.IsNullOrEmpty(user.Email),
            LastLogin = DateTimeOffset.Now
        };

        internal static T UdbUserOf<T>(UserRecord user) where T : UdbUser, new() => new T
        {
            Id = user.UserId,
            Username = user.UserName,
            FirstName = user.FirstName,
            LastName = user.LastName,
            FullName = user.FullName,
            Email = user.Email,
            TelephoneNumber = user.Phone,
            DateOfBirth = user.DateOfBirth,
            CIF = user.Cif,
            HasSecurityQuestions = user.SecurityQuestions.Count > 0,
            EmailNotificationAvailable = !string.IsNullOrEmpty(user.Email),
            SmsNotificationAvailable = !string.IsNullOrEmpty(user.Phone),
            ApplicantProductEntityID = user.Applications.FirstOrDefault()?.ApplicationId.ToString(),
            ApplicantLookupEntityID = user.UserId.ToString(),
            PrimaryApplicantCalnezoId = user.UserId.ToString()
        };

        /// <summary>The first of the named fields a JSON body holds (names compared without case).</summary>
        internal static string Value(JObject body, params string[] names)
        {
            foreach (var name in names)
            {
                var token = body.GetValue(name, StringComparison.OrdinalIgnoreCase);
                if (token != null && token.Type != JTokenType.Null) return token.ToString();
            }
            return null;
        }
    }
}
