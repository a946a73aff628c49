/*
 * Business and company profile requests go to the back end through the inherited SentAsync, with
 * each body serialized to JSON text by Newtonsoft before the call and null passed for reads. Where
 * the generic SentAsync is called, the result is typed to the model; the non-generic call yields
 * the HttpResponseMessage itself. Most methods without the Async suffix forward unchanged to an
 * Async method, so both names reach the same endpoint; SwitchProfile is the one that builds its
 * own request. The email, phone and address updates of the business info all go through
 * UpdateBusinessRoleOrganization with the whole BusinessProfile.
 */
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Models.BrandProperty;
using Jalvitor.Udb.Models.Business;
using Jalvitor.Udb.Models.Business.Enums;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Profile;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Jalvitor.Udb.Models.Beneficiary;
using Jalvitor.Elrilia.Models.Profile;
using AddressAccountAssociation = Jalvitor.Udb.Models.Profile.AddressAccountAssociation;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Client for business profile endpoints under api/business; unlike the invest client there is
    /// no udb/ prefix and no trailing slash, so each path starts with "/".
    /// </summary>
    public sealed class UdbBusinessService : UdbServiceBase, IUdbBusinessService
    {
        /// <summary>
        /// The manager goes to UdbServiceBase, which provides SentAsync; nothing else is set up
        /// here.
        /// </summary>
        public UdbBusinessService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Each method appends "/Name" and any query, so account 42 gives
        /// "api/business/GetBusinessInfo?accountId=42".
        /// </summary>
        private const string BaseOlbUrl = "api/business";

        #region CASH ONE

        /// <summary>
        /// This overloads the inherited GetAsync that takes a string path: an int argument selects
        /// this method, and a string path selects the inherited one.
        /// </summary>
        public async Task<BusinessProfile> GetAsync(int accountId, CancellationToken cancellationToken = default)
        {
            // The account id is an int and goes into the query without encoding, which is safe for
            // numeric text.
            return await SentAsync<BusinessProfile>($"{BaseOlbUrl}/GetBusinessInfo?accountId={accountId}",
                HttpMethod.Get, null, cancellationToken);
        }

        public async Task<HttpResponseMessage> AddBusinessRoleAccountAsync(AccountProfile model, CancellationToken cancellationToken = default)
        {
            // This overload returns the raw HttpResponseMessage, so status checks and disposal
            // fall to the caller.
            return await SentAsync($"{BaseOlbUrl}/AddBusinessRoleAccount", HttpMethod.Post,
                JsonConvert.SerializeObject(model), cancellationToken);
        }

        /// <summary>
        /// Unlike AddBusinessRoleAccountAsync, this add calls the generic SentAsync, so it returns
        /// a BusinessProfile instead of the raw response.
        /// </summary>
        public async Task<BusinessProfile> AddBusinessRolePersonAsync(BusinessProfile model, CancellationToken cancellationToken = default)
        {
            return await SentAsync<BusinessProfile>($"{BaseOlbUrl}/AddBusinessRolePerson", HttpMethod.Post,
                JsonConvert.SerializeObject(model), cancellationToken);
        }

        public async Task<BusinessProfile> UpdateBusinessRolePersonAsync(BusinessProfile model, CancellationToken cancellationToken = default)
        {
            // Updates also use POST, not PATCH as in the invest client.
            return await SentAsync<BusinessProfile>($"{BaseOlbUrl}/UpdateBusinessRolePerson", HttpMethod.Post,
                JsonConvert.SerializeObject(model), cancellationToken);
        }

        /// <summary>
        /// A GET with a null body; the numeric business id is written into the query as is, so
        /// business 7 gives "?businessId=7".
        /// </summary>
        public async Task<CompanyDetail> GetCompanyAsync(int businessId, CancellationToken cancellationToken = default)
        {
            return await SentAsync<CompanyDetail>($"{BaseOlbUrl}/GetCompanyProfileInfo?businessId={businessId}",
                HttpMethod.Get, null, cancellationToken);
        }

        public async Task<HttpResponseMessage> UpdateCustomerRoleCompAsync(UserPhones model, CancellationToken cancellationToken = default)
        {
            // Returns the raw response like the other Comp updates; callers must read the status
            // themselves.
            return await SentAsync($"{BaseOlbUrl}/UpdateCustomerRoleComp", HttpMethod.Post,
                JsonConvert.SerializeObject(model), cancellationToken);
        }

        /// <summary>
        /// Serializes the whole CustomerEmailsRequest to JSON and, like the phone update, hands
        /// back the HttpResponseMessage untouched.
        /// </summary>
        public async Task<HttpResponseMessage> UpdateCustomerRoleEmailCompAsync(CustomerEmailsRequest model, CancellationToken cancellationToken = default)
        {
            return await SentAsync($"{BaseOlbUrl}/UpdateCustomerRoleEmailComp", HttpMethod.Post,
                JsonConvert.SerializeObject(model), cancellationToken);
        }

        /// <summary>
        /// Three of the forwarding methods below route to this one endpoint, so a change here
        /// changes the email, phone and address updates of the business info together.
        /// </summary>
        public async Task<BusinessProfile> UpdateBusinessRoleOrganizationAsync(
            BusinessProfile model,
            CancellationToken cancellationToken = default)
        {
            return await SentAsync<BusinessProfile>($"{BaseOlbUrl}/UpdateBusinessRoleOrganization", HttpMethod.Post,
                JsonConvert.SerializeObject(model), cancellationToken);
        }

        public async Task<HttpResponseMessage> UpdateCustomerAddressCompAsync(int businessId, AddressAccountAssociation model, CancellationToken cancellationToken = default)
        {
            // The business id goes in the query and the address association in the body.
            return await SentAsync($"{BaseOlbUrl}/UpdateCustomerAddressComp?businessId={businessId}", HttpMethod.Post,
                JsonConvert.SerializeObject(model), cancellationToken);
        }

        public async Task<IEnumerable<AccountProfile>> GetOtherUserBusinessAccountsAsync(CancellationToken cancellationToken = default)
        {
            // Takes no id, so the service must resolve the user from the request context.
            return await SentAsync<IEnumerable<AccountProfile>>($"{BaseOlbUrl}/GetOtherUserBusinessAccounts",
                HttpMethod.Get, null, cancellationToken);
        }
    

        /// <summary>
        /// Forwards to GetAsync(int, ...) and returns its task unawaited, so the result and any
        /// fault are those of the GetBusinessInfo call.
        /// </summary>
        public Task<BusinessProfile> GetBusinessProfile(int accountId, CancellationToken cancellationToken)
        {
            return GetAsync(accountId, cancellationToken);
        }

        /// <summary>
        /// Returns the GetOtherUserBusinessAccounts task directly and makes no request of its own.
        /// </summary>
        public Task<IEnumerable<AccountProfile>> GetBusinessProfiles(CancellationToken cancellationToken)
        {
            return GetOtherUserBusinessAccountsAsync(cancellationToken);
        }

        /// <summary>
        /// The email, phone and address variants are identical: each sends the model to
        /// UpdateBusinessRoleOrganization, so only the model's contents tell them apart.
        /// </summary>
        public Task<BusinessProfile> UpdateBusinessInfoEmail(BusinessProfile model, CancellationToken cancellationToken)
        {
            return UpdateBusinessRoleOrganizationAsync(model, cancellationToken);
        }

        public Task<BusinessProfile> UpdateBusinessInfoPhone(BusinessProfile model, CancellationToken cancellationToken)
        {
            return UpdateBusinessRoleOrganizationAsync(model, cancellationToken);
        }

        public Task<BusinessProfile> UpdateBusinessInfoAddress(BusinessProfile model, CancellationToken cancellationToken)
        {
            return UpdateBusinessRoleOrganizationAsync(model, cancellationToken);
        }

        /// <summary>
        /// Forwards unchanged to GetCompanyAsync with the same business id.
        /// </summary>
        public Task<CompanyDetail> GetCompanyDetails(int businessId, CancellationToken cancellationToken)
        {
            return GetCompanyAsync(businessId, cancellationToken);
        }

        public async Task<HttpResponseMessage> SwitchProfile(AccountProfile model, CancellationToken cancellationToken)
        {
            // Makes the given profile (one of GetBusinessProfiles) the active one; the raw
            // response is returned for the caller to check.
            return await SentAsync($"{BaseOlbUrl}/SwitchProfile", HttpMethod.Post,
                JsonConvert.SerializeObject(model), cancellationToken);
        }

        /// <summary>
        /// The company updates map to the Comp endpoints and, unlike the business info updates,
        /// return raw responses that the caller must check.
        /// </summary>
        public Task<HttpResponseMessage> UpdateCompanyAddress(int businessId, AddressAccountAssociation model, CancellationToken cancellationToken)
        {
            return UpdateCustomerAddressCompAsync(businessId, model, cancellationToken);
        }

        public Task<HttpResponseMessage> UpdateCompanyEmail(CustomerEmailsRequest model, CancellationToken cancellationToken)
        {
            return UpdateCustomerRoleEmailCompAsync(model, cancellationToken);
        }

        /// <summary>
        /// Company phone numbers go through UpdateCustomerRoleComp, the Comp endpoint without Email
        /// or Address in its name.
        /// </summary>
        public Task<HttpResponseMessage> UpdateCompanyPhone(UserPhones model, CancellationToken cancellationToken)
        {
            return UpdateCustomerRoleCompAsync(model, cancellationToken);
        }
    }
    #endregion
}
