/*
 * Wraps five endpoints under api/ixdezo/contacts/: the firm contacts of an account, firm
 * representatives, organization contacts, and a read and a restart of the welcome screen. Every
 * method builds a request, runs it through the base class's RunAsync, throws on a non-success
 * status and deserializes the body. The read and the restart of the welcome screen share one
 * route, so only the HTTP method tells them apart. The five forwarders at the end map the
 * interface's differently named methods onto these requests one to one.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.IXDEZO;
using System.Threading;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    /// <summary>
    /// Represents <see cref="ContactsService"/> class instance
    /// </summary>
    public sealed class ContactsService : UdbServiceBase, IContactsService
    {
        public ContactsService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        #region ::  C O N S T  ::
        private const string BaseAuth = "api/ixdezo/contacts/";
        #endregion

        #region ::  Q U E R Y  ::

        /// <inheritdoc />
        public async Task<AccountFirmContacts> ReadRepresentativeContactsAsync(string accountNumber, CancellationToken cancellationToken)
        {
            // The account number is the last path segment, so 123 gives api/ixdezo/contacts/123.
            // The reply is a single AccountFirmContacts object, not a list.
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get).WithUrl($"{BaseAuth}{accountNumber}");
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<AccountFirmContacts>(cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<IEnumerable<FirmRepresentative>> ReadFirmRepresentativesAsync(CancellationToken cancellationToken)
        {
            // A fixed route with no parameters. The body is deserialized as an IEnumerable, while
            // the organization contacts below come back as a List.
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get).WithUrl($"{BaseAuth}firm-representatives");
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<IEnumerable<FirmRepresentative>>(cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<List<OrganizationContactInfo>> ReadOrganizationContactsAsync(CancellationToken cancellationToken)
        {
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get).WithUrl($"{BaseAuth}organization-contacts");
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<List<OrganizationContactInfo>>(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// A GET on welcome-screen returns the entries as a list of WelcomeScreenSetResponse.
        /// </summary>
        public async Task<List<WelcomeScreenSetResponse>> GetWelcomeScreenAsync(CancellationToken cancellationToken)
        {
            var endpointBuilder = new UdbProviderRequestBuilder()
                .WithHttpMethod(HttpMethod.Get)
                .WithUrl($"{BaseAuth}welcome-screen");

            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<List<WelcomeScreenSetResponse>>(cancellationToken)
                .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<List<WelcomeScreenRestartResponse>> SetWelcomeScreenAsync(CancellationToken cancellationToken)
        {
            // A POST to the same welcome-screen route with no body. It differs from
            // GetWelcomeScreenAsync only in the method and in the reply type, which is
            // WelcomeScreenRestartResponse.
            var endpointBuilder = new UdbProviderRequestBuilder()
                .WithHttpMethod(HttpMethod.Post)
                .WithUrl($"{BaseAuth}welcome-screen");

            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<List<WelcomeScreenRestartResponse>>(cancellationToken).ConfigureAwait(false);
        }
        #endregion
    

        /// <summary>
        /// Forwards to ReadRepresentativeContactsAsync, so it uses the per-account route.
        /// </summary>
        public Task<AccountFirmContacts> GetFirmContactsByAccount(string accountNumber, CancellationToken cancellationToken)
        {
            return ReadRepresentativeContactsAsync(accountNumber, cancellationToken);
        }

        /// <summary>
        /// Forwards to ReadOrganizationContactsAsync, which takes no account number.
        /// </summary>
        public Task<List<OrganizationContactInfo>> GetLibertyAccountOrganizationInfo(CancellationToken cancellationToken)
        {
            return ReadOrganizationContactsAsync(cancellationToken);
        }

        /// <summary>
        /// Forwards to ReadFirmRepresentativesAsync.
        /// </summary>
        public Task<IEnumerable<FirmRepresentative>> GetUserContactFirms(CancellationToken cancellationToken)
        {
            return ReadFirmRepresentativesAsync(cancellationToken);
        }

        /// <summary>
        /// Issues the GET on welcome-screen through GetWelcomeScreenAsync.
        /// </summary>
        public Task<List<WelcomeScreenSetResponse>> GetWelcomeScreenSet(CancellationToken cancellationToken)
        {
            return GetWelcomeScreenAsync(cancellationToken);
        }

        /// <summary>
        /// Issues the POST, not the GET, on the welcome-screen route through SetWelcomeScreenAsync.
        /// </summary>
        public Task<List<WelcomeScreenRestartResponse>> RestartWelcomeScreenCalled(CancellationToken cancellationToken)
        {
            return SetWelcomeScreenAsync(cancellationToken);
        }
    }
}
