// Stands in for the identity server (a sign-in service that can't be had here), as the identity
// client of 026 (ProfileClient, SecurityClient, MessageClient, LoginClient) calls it: users by name, id and
// UDB id, their security questions, one-time codes, sign-in by password or access token, and the access tokens themselves,
// all from the seed's users. Tokens are JWTs signed (HS256) with a key the stand-in makes at start;
// the token routes check the signature and the expiry.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using IdentityClient.Models.Request;
using IdentityClient.Models.Response;
using Jalvitor.Identity.Client.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class IdentityRoutes
    {
        private static readonly byte[] SigningKey = RandomNumberGenerator.GetBytes(32);
        private static readonly Dictionary<string, Guid> OtpKeys = new Dictionary<string, Guid>(StringComparer.OrdinalIgnoreCase);

        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/users/by-username/{username}", (string username) => Json(IdentityUser(Known(state, username))));

            app.MapGet("/api/users/{id:int}", (int id) =>
            {
                var user = state.Users.FirstOrDefault(u => u.UserId == id) ?? throw new BackendException(404, "No such user.");
                return Json(new IdentityResponse<IdentityUser>
                {
                    Data = new IdentityUser { Id = user.UserId, Username = user.UserName, FirstName = user.FirstName, LastName = user.LastName, Email = user.Email, Phone = user.Phone },
                    IsSuccess = true
                });
            });

            // A page of the users whose login name and/or UDB user id (the seed's user id) match.
            app.MapPost("/api/users/search", async (HttpContext context) =>
            {
                var search = await Body<UserSearchRequest>(context.Request) ?? throw new BackendException(400, "The search is required.");
                var found = state.Users
                    .Where(u => search.UserName == null || string.Equals(u.UserName, search.UserName, StringComparison.OrdinalIgnoreCase))
                    .Where(u => search.UdbUserId == null || u.UserId.ToString() == search.UdbUserId)
                    .Skip(Math.Max(search.Page - 1, 0) * search.PageSize).Take(search.PageSize)
                    .Select(IdentityUser).ToList();
                return Json(new IdentityResponse<List<User>> { Data = found, IsSuccess = true });
            });

            // Whether a login name is taken (the new user ID's check): the seed's users by name.
            app.MapGet("/api/userProfile/username/{username}/validate", (string username) =>
                Json(new { UserExists = state.FindUser(username) != null, Message = state.FindUser(username) != null ? "The user ID is taken." : string.Empty }));

            app.MapGet("/api/security/users/{username}/questions", (string username) => Json(Known(state, username).SecurityQuestions.Select(q => q.QuestionText).ToList()));

            // A one-time code for the user (printed on the stand-in's console), checked by the
            // security route below against the last code the user was sent.
            app.MapPost("/api/messages/otp", async (HttpContext context) =>
            {
                var request = await Body<Jalvitor.Financial.Portal.Api.Core.Domain.MultiFactorRequest>(context.Request) ?? throw new BackendException(400, "The user is required.");
                var user = Known(state, request.UserName);
                var key = Guid.NewGuid();
                state.IssueOtpFor(user, key);
                lock (OtpKeys) OtpKeys[user.UserName] = key;
                return Json(new { challengeToken = key });
            });

            app.MapPost("/api/security/otp/validate", async (HttpContext context) =>
            {
                var request = await Body<ValidateOtpRequest>(context.Request) ?? throw new BackendException(400, "The code is required.");
                Guid key;
                lock (OtpKeys) OtpKeys.TryGetValue(request.UserName ?? string.Empty, out key);
                state.CheckOtp(request.UserName, key, request.OTP);
                return Json(new Jalvitor.Udb.Models.DeliveryMethod.VerificationResponse { Ok = true });
            });

            // Sign-in with the password: refused (401, 423 once locked) as the back end's sign-in is.
            app.MapPost("/api/login/credentials", async (HttpContext context) =>
            {
                var request = await Body<AuthenticateRequest>(context.Request) ?? throw new BackendException(400, "The credentials are required.");
                return Json(SignedIn(state.CheckPassword(request.Username, request.Password)));
            });

            // Sign-in with an access token the stand-in issued.
            app.MapPost("/api/login/token", async (HttpContext context) =>
            {
                var request = await Body<AuthenticateRequest>(context.Request) ?? throw new BackendException(400, "The token is required.");
                return Json(SignedIn(UserOfJwt(state, request.AccessToken)));
            });

            // A token for the user, issued to the portal (internal) without the password.
            app.MapPost("/api/token/internal", async (HttpContext context) =>
            {
                var request = await Body<AccessTokenRequest>(context.Request) ?? throw new BackendException(400, "The token request is required.");
                var user = Known(state, request.Username);
                var life = request.TokenLifetime > 0 ? request.TokenLifetime : (int)BackendState.TokenExpiresSeconds;
                var issued = DateTime.UtcNow;
                return Json(new IdentityResponse<AccessToken>
                {
                    Data = new AccessToken { Token = IssueJwt(user, life), RefreshToken = IssueJwt(user, life * 2), TokenType = "Bearer", TokenLife = life, IssuedUTC = issued, ExpiresUTC = issued.AddSeconds(life) },
                    IsSuccess = true
                });
            });

            app.MapPost("/api/token/refresh", async (HttpContext context) =>
            {
                var request = await Body<AccessTokenRequest>(context.Request) ?? throw new BackendException(400, "The token request is required.");
                var user = UserOfJwt(state, request.AccessToken);
                if (request.Username != null && !string.Equals(request.Username, user.UserName, StringComparison.OrdinalIgnoreCase))
                    throw new BackendException(401, "The token is not the user's.");
                var life = request.TokenLifetime > 0 ? request.TokenLifetime : (int)BackendState.TokenExpiresSeconds;
                return Json(new AccessTokenResponse { AccessToken = IssueJwt(user, life), RefreshToken = IssueJwt(user, life * 2), TokenType = "Bearer", ExpiresIn = life });
            });
        }

        private static UserRecord Known(BackendState state, string username) =>
            state.FindUser(username) ?? throw new BackendException(404, "No such user.");

        private static User IdentityUser(UserRecord user) => new User
        {
            Id = user.UserId,
            UserId = user.UserId,
            UserName = user.UserName,
            NormalizedUsername = user.UserName.ToUpperInvariant(),
            UserEmail = new UserEmail { Email = user.Email },
            UdbUser = new UdbUserProfile { FirstName = user.FirstName, LastName = user.LastName, Last4Tin = user.TaxId?.Substring(Math.Max(user.TaxId.Length - 4, 0)) }
        };

        private static AuthenticateResponse SignedIn(UserRecord user) => new AuthenticateResponse
        {
            User = IdentityUser(user),
            AccessToken = IssueJwt(user, (int)BackendState.TokenExpiresSeconds),
            RefreshToken = IssueJwt(user, (int)BackendState.TokenExpiresSeconds * 2),
            CorrelationId = Guid.NewGuid()
        };

        private static string IssueJwt(UserRecord user, int lifetimeSeconds)
        {
            var now = DateTimeOffset.UtcNow;
            var unsigned = Encode(new { alg = "HS256", typ = "JWT" }) + "." +
                Encode(new { sub = user.UserId.ToString(), name = user.UserName, given_name = user.FirstName, family_name = user.LastName, email = user.Email, iat = now.ToUnixTimeSeconds(), exp = now.AddSeconds(lifetimeSeconds).ToUnixTimeSeconds() });
            return unsigned + "." + Sign(unsigned);
        }

        /// <summary>The user of a token whose signature and expiry hold; refused (401) otherwise.</summary>
        private static UserRecord UserOfJwt(BackendState state, string token)
        {
            var parts = token?.Split('.');
            if (parts == null || parts.Length != 3 ||
                !CryptographicOperations.FixedTimeEquals(Encoding.ASCII.GetBytes(Sign(parts[0] + "." + parts[1])), Encoding.ASCII.GetBytes(parts[2])))
                throw new BackendException(401, "The token is not valid.");
            var claims = JObject.Parse(Encoding.UTF8.GetString(WebEncoders.Base64UrlDecode(parts[1])));
            if ((long)claims["exp"] < DateTimeOffset.UtcNow.ToUnixTimeSeconds())
                throw new BackendException(401, "The token has expired.");
            return Known(state, (string)claims["name"]);
        }

        private static string Encode(object part) => WebEncoders.Base64UrlEncode(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(part)));

        private static string Sign(string unsigned)
        {
            using var hmac = new HMACSHA256(SigningKey);
            return WebEncoders.Base64UrlEncode(hmac.ComputeHash(Encoding.ASCII.GetBytes(unsigned)));
        }
    }
}
