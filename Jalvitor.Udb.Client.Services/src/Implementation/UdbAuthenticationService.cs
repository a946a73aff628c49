/*
 * Wraps a remote service's authentication endpoints as typed calls. Each method builds a relative
 * route from the BaseAuth prefix, path segments and an optional id. It sends the route through the
 * GET, POST or PUT helpers inherited from UdbServiceBase, then reads the body back as the declared
 * type with GetFromResponse or GetNullableFromResponse. The class keeps no state beyond the
 * manager handed to the base constructor, so calls have no required order. Logout is the one
 * method that returns the raw response, and IsExistingOlbUser is the only blocking member.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models;
using Microsoft.AspNetCore.Http;
using Jalvitor.Udb.Models.Authentication;
using Jalvitor.Udb.Models.DeliveryMethod;
using Jalvitor.Udb.Models.Documents;
using Jalvitor.Udb.Models.Trading;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbAuthenticationService : UdbServiceBase, IUdbAuthenticationService
    {
        /// <summary>
        /// The manager service is only passed on to the base class, which performs the actual HTTP
        /// work.
        /// </summary>
        public UdbAuthenticationService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        private const string BaseAuth = "udb/authentication/";
        private const string BaseOlbUrl = "api/authentication/";

        /// <inheritdoc />
        public async Task<DateTimeOffset?> GetPasswordExpire(int userId, CancellationToken cancellationToken)
        {
            // With userId 42 the route becomes "udb/authentication/password/expire/42";
            // string.Concat formats the int into the path.
            HttpResponseMessage response = await GetAsync(string.Concat(BaseAuth, "password/expire/", userId), cancellationToken).ConfigureAwait(false);
            // Read as nullable, so callers must handle the case where no expiry value comes back.
            // GetPasswordReset below reads its date as non-nullable instead.
            return await GetNullableFromResponse<DateTimeOffset>(response).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<DateTimeOffset> GetPasswordReset(int userId, CancellationToken cancellationToken)
        {
            HttpResponseMessage response = await GetAsync(string.Concat(BaseAuth, "password/reset/", userId), cancellationToken).ConfigureAwait(false);
            return await GetFromResponse<DateTimeOffset>(response).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<OtpChallengeResponse> UpdatePassword(MultifactorRequest request, CancellationToken cancellationToken)
        {
            // Shares the request and response shapes with OtpChallenge; only the route differs, so
            // a password change can also return a one-time-password challenge to complete.
            HttpResponseMessage httpResponse = await PostAsync(BaseAuth + "password/update", request, cancellationToken).ConfigureAwait(false);
            return await GetFromResponse<OtpChallengeResponse>(httpResponse).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<HttpResponseMessage> Logout(LogoutRequest request, CancellationToken cancellationToken)
        {
            // This route is not built on BaseAuth. The caller receives the unread
            // HttpResponseMessage and must check its status and dispose it.
            return await PostAsync("logout", request, cancellationToken).ConfigureAwait(false);
        }
    

        /// <inheritdoc />
        public async Task<DateTimeOffset?> GetOlbUserLastLogin(int userId, CancellationToken cancellationToken)
        {
            // Read as nullable: a user who never signed in has no last login.
            HttpResponseMessage response = await GetAsync(string.Concat(BaseAuth, "users/", userId, "/lastlogin"), cancellationToken).ConfigureAwait(false);
            // Uses the same route as UdbUpdateLastLogin, but with GET instead of PUT, so it reads
            // the value rather than changing it.
            return await GetNullableFromResponse<DateTimeOffset>(response).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<OtpChallengeResponse> OtpChallenge(MultifactorRequest request, CancellationToken cancellationToken)
        {
            // The multifactor request is posted as the body, and the challenge details are read
            // from the reply.
            HttpResponseMessage httpResponse = await PostAsync(BaseAuth + "otp/challenge", request, cancellationToken).ConfigureAwait(false);
            return await GetFromResponse<OtpChallengeResponse>(httpResponse).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<DateTimeOffset> UdbUpdateLastLogin(int userId, CancellationToken cancellationToken)
        {
            // Stamps the user's last login now and answers with the stored time.
            HttpResponseMessage response = await PutAsync(string.Concat(BaseAuth, "users/", userId, "/lastlogin"), null, cancellationToken).ConfigureAwait(false);
            // Unlike the read, the result here is non-nullable, since the PUT has just set a
            // value.
            return await GetFromResponse<DateTimeOffset>(response).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<BrivodorTokenResponse> AuthenticateWithBrivodorAsync(Jalvitor.Financial.Portal.Api.Core.Domain.BrivodorTokenRequest request, CancellationToken cancellationToken = default)
        {
            // The request type comes from another namespace, so it is fully qualified. The token
            // defaults to none, so callers may omit it.
            HttpResponseMessage response = await PostAsync(BaseAuth + "brivodor", request, cancellationToken).ConfigureAwait(false);
            return await GetFromResponse<BrivodorTokenResponse>(response).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<bool> IsServiceEnabled(int serviceId, CancellationToken cancellationToken)
        {
            HttpResponseMessage response = await GetAsync(string.Concat(BaseAuth, "services/", serviceId, "/enabled"), cancellationToken).ConfigureAwait(false);
            // The body is read as a plain bool saying whether the service with this id is enabled.
            return await GetFromResponse<bool>(response).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public bool IsExistingOlbUser(int userId, CancellationToken cancellationToken)
        {
            // The contract is synchronous, so the call blocks until the answer is read.
            HttpResponseMessage response = GetAsync(string.Concat(BaseAuth, "users/", userId, "/exists"), cancellationToken).ConfigureAwait(false).GetAwaiter().GetResult();
            // Awaiting with GetAwaiter().GetResult() rethrows a failure as its own exception
            // rather than an AggregateException. ConfigureAwait(false) keeps the continuation off
            // the caller's context.
            return GetFromResponse<bool>(response).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        /// <inheritdoc />
        public async Task<bool> AuthorizeAccountNumberAsync(CancellationToken cancellationToken)
        {
            // The cast gives the null body the static type object, which picks the object-typed
            // PostAsync overload. Nothing in the route or body names an account, so the call
            // carries no identifier of its own.
            HttpResponseMessage response = await PostAsync(BaseAuth + "account-number/authorize", (object)null, cancellationToken).ConfigureAwait(false);
            return await GetFromResponse<bool>(response).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<bool> AuthorizePhoneNumberAsync(CancellationToken cancellationToken)
        {
            // Same body-less POST pattern as the account-number call, against the phone-number
            // route.
            HttpResponseMessage response = await PostAsync(BaseAuth + "phone-number/authorize", (object)null, cancellationToken).ConfigureAwait(false);
            return await GetFromResponse<bool>(response).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<bool> RevalidateAccountNumberAsync(CancellationToken cancellationToken)
        {
            // Revalidation mirrors the authorize call for account numbers, with only the final
            // path segment changed.
            HttpResponseMessage response = await PostAsync(BaseAuth + "account-number/revalidate", (object)null, cancellationToken).ConfigureAwait(false);
            return await GetFromResponse<bool>(response).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<bool> RevalidatePhoneNumberAsync(CancellationToken cancellationToken)
        {
            // Phone-number revalidation follows the same pattern, returning the bool the service
            // reports.
            HttpResponseMessage response = await PostAsync(BaseAuth + "phone-number/revalidate", (object)null, cancellationToken).ConfigureAwait(false);
            return await GetFromResponse<bool>(response).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<bool> UnsubscribeEmailAsync(CancellationToken cancellationToken)
        {
            // Unsubscribing also sends no body and no id. The bool result is whatever the endpoint
            // returns.
            HttpResponseMessage response = await PostAsync(BaseAuth + "email/unsubscribe", (object)null, cancellationToken).ConfigureAwait(false);
            return await GetFromResponse<bool>(response).ConfigureAwait(false);
        }
    }
}
