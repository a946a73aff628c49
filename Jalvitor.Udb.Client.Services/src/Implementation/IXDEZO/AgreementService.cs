/*
 * Sends agreement requests to routes under api/ixdezo/Agreements/ and returns the server's reply.
 * Each request method builds a UdbProviderRequestBuilder, hands it to the base class's RunAsync,
 * throws through EnsureSuccessStatusCode when the status is not 2xx, and then deserializes the
 * body into the return type. The two Set routes are sent as POST, and the four Read routes as GET.
 * UpdateAgreements, UpdateAgreementsByValue, ValidateUserAgreements and
 * ValidateUserAgreementsByValue only forward their arguments to those request methods, so each
 * pair of names reaches the same endpoint.
 */
namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Client.Services.IXDEZO;
    using Jalvitor.Udb.Client.Services.Base;
    using Jalvitor.Udb.Models.IXDEZO;
    using Jalvitor.Udb.Models.IXDEZO.Enums;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// Represents <see cref="AgreementService"/> class instance
    /// </summary>
    public sealed class AgreementService : UdbServiceBase, IAgreementService
    {
        /// <summary>
        /// Hands the manager service to UdbServiceBase. This class declares no fields of its own,
        /// so every request runs through the base class.
        /// </summary>
        public AgreementService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        #region ::  C O N S T  ::
        /// <summary>
        /// All six routes in this class are appended straight after this prefix, so it must keep
        /// its trailing slash, and a change here moves every one of them.
        /// </summary>
        private const string BaseOlbApi = "api/ixdezo/Agreements/";
        #endregion

        #region ::  C O M M A N D S  ::
        /// <summary>
        /// Posts to SetAgreementAccepted. The enum goes out as its member name and the flag as
        /// bool.ToString, which is True or False, so accepted true is sent as accepted=True.
        /// </summary>
        public async Task<bool> AcceptAgreement(AgreementType agreement, bool accepted, CancellationToken cancellationToken)
        {
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Post).WithUrl($"{BaseOlbApi}SetAgreementAccepted").WithQueryParameter("agreement", agreement.ToString()).WithQueryParameter("accepted", accepted.ToString());
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            // A non-2xx status throws HttpRequestException here, so the caller gets that exception
            // rather than a false result, and the body is read only for successful responses.
            response.EnsureSuccessStatusCode();

            // The body is read as a bare boolean. ConfigureAwait(false) keeps the continuation off
            // the caller's synchronization context, the same as in every other await in these
            // services.
            return await response.Content.ReadAsAsync<bool>(cancellationToken).ConfigureAwait(false);
        }
        #endregion

        #region ::  Q U E R Y  ::
        /// <summary>
        /// Sends a POST, not a GET, to SetAllAgreementsAccepted and carries only the accepted flag,
        /// with no agreement parameter.
        /// </summary>
        public async Task<bool> AllAgreementsAccepted(bool accepted, CancellationToken cancellationToken)
        {
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Post).WithUrl($"{BaseOlbApi}SetAllAgreementsAccepted").WithQueryParameter("accepted", accepted.ToString());
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<bool>(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Asks the ReadAgreementsAccepted route about one agreement, sent by its enum member name.
        /// The reply is the same ReadAgreementResponse type that the all-agreements read returns.
        /// </summary>
        public async Task<ReadAgreementResponse> GetAgreementAccepted(AgreementType agreement, CancellationToken cancellationToken)
        {
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get).WithUrl($"{BaseOlbApi}ReadAgreementsAccepted").WithQueryParameter("agreement", agreement.ToString());
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<ReadAgreementResponse>(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The bare ReadAllAgreementsAccepted route, with no query parameters.
        /// </summary>
        public async Task<ReadAgreementResponse> GetAllAgreementsAccepted(CancellationToken cancellationToken)
        {
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get).WithUrl($"{BaseOlbApi}ReadAllAgreementsAccepted");
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<ReadAgreementResponse>(cancellationToken).ConfigureAwait(false);
        }
        #endregion
    

        /// <summary>
        /// Returns the task from AllAgreementsAccepted without awaiting it, so it issues the same
        /// POST and any failure shows up when the caller awaits.
        /// </summary>
        public Task<bool> UpdateAgreements(bool accepted, CancellationToken cancellationToken)
        {
            return AllAgreementsAccepted(accepted, cancellationToken);
        }

        /// <summary>
        /// Same request as AcceptAgreement, with the arguments in the same order.
        /// </summary>
        public Task<bool> UpdateAgreementsByValue(AgreementType agreement, bool accepted, CancellationToken cancellationToken)
        {
            return AcceptAgreement(agreement, accepted, cancellationToken);
        }

        /// <summary>
        /// Same GET as GetAllAgreementsAccepted.
        /// </summary>
        public Task<ReadAgreementResponse> ValidateUserAgreements(CancellationToken cancellationToken)
        {
            return GetAllAgreementsAccepted(cancellationToken);
        }

        /// <summary>
        /// Uses the agreements prefix but reads welcome messages wrapped in a ResponseArray. Unlike
        /// the agreement methods above, the token is optional here.
        /// </summary>
        public async Task<Jalvitor.Udb.Models.ResponseArray<WelcomeScreenSetResponse>> ReadWelcomeMessages(CancellationToken cancellationToken = default)
        {
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get).WithUrl($"{BaseOlbApi}ReadWelcomeMessages");
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<Jalvitor.Udb.Models.ResponseArray<WelcomeScreenSetResponse>>(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Takes AgreementResponseType rather than AgreementType, but still sends it under the
        /// agreement key on a GET, together with the accepted flag as True or False.
        /// </summary>
        public async Task<AgreementDisclosureResponse> ReadAgreementDisclosure(AgreementResponseType agreementType, bool accepted, CancellationToken cancellationToken = default)
        {
            var endpointBuilder = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get).WithUrl($"{BaseOlbApi}ReadAgreementDisclosure")
                .WithQueryParameter("agreement", agreementType.ToString()).WithQueryParameter("accepted", accepted.ToString());
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<AgreementDisclosureResponse>(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Same GET as GetAgreementAccepted for one agreement.
        /// </summary>
        public Task<ReadAgreementResponse> ValidateUserAgreementsByValue(AgreementType agreement, CancellationToken cancellationToken)
        {
            return GetAgreementAccepted(agreement, cancellationToken);
        }
    }
}
