/*
 * Fetches a single-sign-on token as a Guid and then exchanges that Guid for AuthenticationInfo,
 * using two GET calls under the "api/" prefix. Both calls go through the UdbServiceBase helpers.
 * GetSsoToken and HandleRedirectFromOrbis only forward to GetToken and Exchange, so a caller gets
 * the token first and passes it into the exchange.
 */
using Jalvitor.Udb.Client.Services.Base;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Authentication;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbJalvitorClearingSsoService : UdbServiceBase, IUdbJalvitorClearingSsoService
    {
        public UdbJalvitorClearingSsoService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// This prefix is shared by both routes, which become "api/access/token" and
        /// "api/access/token/{token}".
        /// </summary>
        private const string BaseOLBAuth = "api/";

        /// <inheritdoc />
        public async Task<Guid> GetToken(CancellationToken cancellationToken)
        {
            // The SSO token comes back as a Guid, which Exchange later places straight into the
            // path.
            HttpResponseMessage response = await GetAsync(BaseOLBAuth + "access/token", cancellationToken).ConfigureAwait(false);
            return await GetFromResponse<Guid>(response).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<AuthenticationInfo> Exchange(Guid token, CancellationToken cancellationToken)
        {
            // Guid.ToString() gives the hyphenated "D" format, so the token needs no escaping in
            // the URL.
            HttpResponseMessage response = await GetAsync(BaseOLBAuth + "access/token/" + token, cancellationToken).ConfigureAwait(false);
            return await GetFromResponse<AuthenticationInfo>(response).ConfigureAwait(false);
        }
    

        /// <summary>
        /// Passes the cancellation token through unchanged and returns GetToken's task without
        /// awaiting it.
        /// </summary>
        public Task<Guid> GetSsoToken(CancellationToken cancellationToken)
        {
            return GetToken(cancellationToken);
        }

        /// <summary>
        /// Forwards the Guid unchanged to Exchange and does no extra handling of its own.
        /// </summary>
        public Task<AuthenticationInfo> HandleRedirectFromOrbis(Guid token, CancellationToken cancellationToken)
        {
            return Exchange(token, cancellationToken);
        }
    }
}
