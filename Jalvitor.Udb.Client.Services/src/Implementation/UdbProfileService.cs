/*
 * Client service for the customer-profile HTTP endpoints. Each public method builds a relative
 * route under one of two prefixes, sends it through one of the base class's clients (default,
 * challenge or language), and returns a model, a bool, text or the raw HttpResponseMessage.
 * Methods differ in how they treat no response or a failed status. Some fall back to an empty map,
 * an empty list, false or null when Execute yields null. Some throw a plain Exception, and others
 * call EnsureSuccessStatusCode so that a non-2xx status throws. Many interface members only
 * forward to another method here. The one piece of shared state, _udbUserLocal, caches the user
 * last read or saved.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Services;
using Jalvitor.Http.Client;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Language;
using Jalvitor.Udb.Models.Preferences;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Models.Settings;
using Microsoft.AspNetCore.Http;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using AddressAccountAssociation = Jalvitor.Udb.Models.Profile.AddressAccountAssociation;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <inheritdoc />
    public sealed class UdbProfileService : UdbServiceBase, IUdbProfileService
    {
        /// <summary>
        /// Only passes the manager service to UdbServiceBase; this class sets up no state of its
        /// own here.
        /// </summary>
        public UdbProfileService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Prefix for udb/profile/... routes; for example, GetPreferences(42) requests
        /// udb/profile/notification/42/False, because interpolating a bool gives "True" or "False".
        /// </summary>
        private const string BaseAuth = "udb/profile/";
        /// <summary>
        /// Prefix for api/profile/... routes; for example, GetUserProfileAsync(true) requests
        /// api/profile/userProfile?checkInJh=True.
        /// </summary>
        private const string BaseAuthApi = "api/profile/";

        /// <summary>
        /// Cached user, shared by all calls on this instance. It is null until GetUdbUserAsync,
        /// SaveOptimisticConcurrencyAsync, the UdbUser setter or GetUdbUserLocal assigns it.
        /// </summary>
        private UdbUser _udbUserLocal;

        /// <inheritdoc />
        public async Task<UdbUser> GetUdbUserAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Goes through the default client, while most other api/profile reads above the
            // criteria helpers use the challenge client.
            var response = await HttpClientDefault.Value.Get($"{BaseAuthApi}getUdbUser").Execute(cancellationToken);
            // Here a null from Execute counts as an error, unlike the map and list reads below,
            // which fall back to empty results.
            if (response != null)
            {
                // Stores the decoded user in _udbUserLocal before returning it, so GetUdbUserLocal
                // and UdbUser see this copy afterwards. The status is not checked, so any non-null
                // response body is decoded as a UdbUser.
                return _udbUserLocal = await response.Content.ReadAsAsync<UdbUser>(cancellationToken);
            }

            throw new Exception(nameof(GetUdbUserAsync));
        }

        /// <inheritdoc />
        public async Task<ReadOnlyDictionary<string, string>> GetNotificationPreferenceAsync(
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await HttpClientChallenge.Value.Get($"{BaseAuthApi}notificationPreference").Execute(cancellationToken);
            if (response != null)
            {
                // The body is decoded without a status check; only a missing response takes the
                // empty path.
                return await response.Content.ReadAsAsync<ReadOnlyDictionary<string, string>>(cancellationToken);
            }

            // With no response, callers get an empty read-only map rather than null, so lookups
            // and enumeration need no null check.
            return new ReadOnlyDictionary<string, string>(new Dictionary<string, string>());
        }

        /// <inheritdoc />
        public async Task<ReadOnlyDictionary<string, string>> GetEmailAddressAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await HttpClientChallenge.Value.Get($"{BaseAuthApi}emailAddress").Execute(cancellationToken);
            if (response != null)
            {
                // Same pattern as the notification preference read: a decoded string map, or an
                // empty map when there is no response.
                return await response.Content.ReadAsAsync<ReadOnlyDictionary<string, string>>(cancellationToken);
            }

            return new ReadOnlyDictionary<string, string>(new Dictionary<string, string>());
        }

        /// <inheritdoc />
        public async Task<string> GetEmailRelationshipAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await HttpClientChallenge.Value.Get($"{BaseAuthApi}emailRelationship").Execute(cancellationToken);
            if (response != null)
            {
                // Returns the body as raw text with no JSON decoding, so a JSON string answer
                // keeps its quotes; compare GetPreferredName, which decodes.
                return await response.Content.ReadAsStringAsync();
            }

            // Gives null, not an empty string, when there is no response.
            return null;
        }

        /// <inheritdoc />
        public async Task<ReadOnlyDictionary<string, string>> GetPhoneNumberAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await HttpClientChallenge.Value.Get($"{BaseAuthApi}phoneNumber").Execute(cancellationToken);
            if (response != null)
            {
                return await response.Content.ReadAsAsync<ReadOnlyDictionary<string, string>>(cancellationToken);
            }

            return new ReadOnlyDictionary<string, string>(new Dictionary<string, string>());
        }

        /// <inheritdoc />
        public async Task<CustomerDetailsResponse> GetUserProfileAsync(bool checkInJh, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The flag becomes the query value True or False.
            var response = await HttpClientChallenge.Value.Get($"{BaseAuthApi}userProfile?checkInJh={checkInJh}").Execute(cancellationToken);
            if (response != null)
            {
                return await response.Content.ReadAsAsync<CustomerDetailsResponse>(cancellationToken);
            }

            // Throws instead of returning an empty object, so callers, GetCustomerDetails
            // included, must expect an exception when there is no response.
            throw new Exception(nameof(GetUserProfileAsync));
        }

        /// <inheritdoc />  
        public async Task<bool> PostEmailPreferenceAndNotificationAsync(
            IEnumerable<ChallengeQuestion> request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the question list as a JSON body; the response body is never read.
            var response = await HttpClientChallenge.Value.Post($"{BaseAuthApi}preference").WithJsonContent(request).WithJsonMediaType()
                .Execute(cancellationToken);

            // True only for a non-null response with a 2xx status.
            return response != null && response.IsSuccessStatusCode;
        }

        /// <inheritdoc />
        public async Task<bool> CheckEmailPreferenceAsync(CancellationToken cancellationToken = default)
        {
            var response = await HttpClientChallenge.Value.Get($"{BaseAuthApi}check/preference").Execute(cancellationToken);
            // No response or a non-2xx status gives false without reading the body.
            if (response != null && response.IsSuccessStatusCode)
            {
                // A 2xx answer whose body decodes to false still gives false.
                return response != null && response.IsSuccessStatusCode && await response.Content.ReadAsAsync<bool>(cancellationToken);
            }

            return false;
        }

        /// <inheritdoc />
        public async Task<bool> IsEmailVerified(CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await HttpClientChallenge.Value.Get($"{BaseAuthApi}isEmailVerified").Execute(cancellationToken);
            if (response != null)
            {
                // Unlike CheckEmailPreferenceAsync, the status is not checked, so any non-null
                // response body is decoded as a bool.
                return await response.Content.ReadAsAsync<bool>(cancellationToken);
            }

            return false;
        }

        /// <inheritdoc />
        public async Task<IEnumerable<Preference>> GetPreferences(int userId, bool onlyCheck = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The onlyCheck flag is part of the path, not the query, for example
            // udb/profile/notification/7/True.
            var response = await HttpClientDefault.Value.Get($"{BaseAuth}notification/{userId}/{onlyCheck}").Execute(cancellationToken);
            if (response != null)
            {
                return await response.Content.ReadAsAsync<IEnumerable<Preference>>(cancellationToken);
            }
            else
            {
                // A missing response throws a plain Exception with a fixed message rather than
                // returning an empty list.
                throw new Exception("Problem retrieving the checkbox for statements notification");
            }
        }

        /// <inheritdoc />
        [Obsolete("This method has been depreated,please use PostStatementNotification", false)]
        public async Task<HttpResponseMessage> PutStatementNotification(
                    int userId,
                    StatementNotificationRequest request,
                    CancellationToken cancellationToken = default(CancellationToken))
        {
            // The user id goes in the path, for example udb/profile/42/statementsNotification. The
            // response is returned unread, so status checks and disposal fall to the caller.
            var response = await HttpClientDefault.Value.Put($"{BaseAuth}{userId}/statementsNotification").WithJsonContent(request)
                .WithJsonMediaType()
                .Execute(cancellationToken);

            return response;
        }

        /// <inheritdoc />
        public async Task<HttpResponseMessage> PostStatementNotification(
            StatementNotificationRequest request,
            CancellationToken cancellationToken = default)
        {
            // Unlike the Put form, the path carries no user id; only the request body is sent.
            return await HttpClientDefault.Value.Post($"{BaseAuth}statementsNotification").WithJsonContent(request)
                .WithJsonMediaType()
                .Execute(cancellationToken);
        }

        /// <inheritdoc />
        public async Task<bool> IsSmsVerified(int userId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the udb/profile prefix but the challenge client, for example
            // udb/profile/42/smsVerified. The body is decoded as a bool with no status check.
            var response = await HttpClientChallenge.Value.Get($"{BaseAuth}{userId}/smsVerified").Execute(cancellationToken);
            if (response != null)
            {
                return await response.Content.ReadAsAsync<bool>(cancellationToken);
            }

            return false;
        }

        /// <inheritdoc />
        public async Task<CustomerEmailsResponse> PostEmailsProfileAsync(
        CustomerEmailsRequest customerEmailsRequest,
        CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await HttpClientChallenge.Value.Post($"{BaseAuthApi}emails").WithJsonContent(customerEmailsRequest).WithJsonMediaType()
                .Execute(cancellationToken);

            // No response gives a new, empty CustomerEmailsResponse rather than null; a non-null
            // response is decoded whatever its status.
            return response != null ? await response.Content.ReadAsAsync<CustomerEmailsResponse>(cancellationToken) : new CustomerEmailsResponse();
        }

        /// <inheritdoc />
        public async Task<CustomerPhoneNumbersResponse> PostComPhoneProfile(
            CustomerPhoneNumbersRequest udbUpdateUserPhonesRequest,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same path as GetPhoneNumberAsync, so only the HTTP method (POST versus GET)
            // separates the update from the read.
            var response = await HttpClientChallenge.Value.Post($"{BaseAuthApi}phoneNumber").WithJsonContent(udbUpdateUserPhonesRequest).WithJsonMediaType()
                .Execute(cancellationToken);

            // Same fallback as the email update: an empty response object when there is no
            // response, with no status check.
            return response != null ? await response.Content.ReadAsAsync<CustomerPhoneNumbersResponse>(cancellationToken) : new CustomerPhoneNumbersResponse();
        }

        /// <inheritdoc />
        public async Task<HttpResponseMessage> PostUpdateCustomerEmploymentInfo(
            CustomerEmploymentInfoRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // Reads request.UserId to build the path, so a null request throws
            // NullReferenceException before anything is sent. The user id 42 gives
            // udb/profile/42/employment.
            return await HttpClientDefault.Value.Post($"{BaseAuth}{request.UserId}/employment").WithJsonContent(request)
                .WithJsonMediaType()
                .Execute(cancellationToken);
        }

        /// <inheritdoc />
        public async Task<HttpResponseMessage> PostMaritalAndDependants(
            MaritalDependantRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // Like the other HttpResponseMessage-returning posts, this returns the response
            // unread; the caller checks the status and disposes it.
            return await HttpClientDefault.Value.Post($"{BaseAuth}maritalAndDependants").WithJsonContent(request)
                .WithJsonMediaType()
                .Execute(cancellationToken);
        }

        /// <inheritdoc />
        public async Task<HttpResponseMessage> PostUpdateCustomerAnnualIncome(
            FinancialInformationRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            return await HttpClientDefault.Value.Post($"{BaseAuth}annualIncome").WithJsonContent(request)
                .WithJsonMediaType()
                .Execute(cancellationToken);
        }

        /// <inheritdoc />
        public async Task<HttpResponseMessage> PostChangePassword(
            PasswordChangeRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sets a Referer header of UdbInternal on the default client before posting; the
            // security word change and the SMS opt-in post do the same.
            HttpClientDefault.Value.WithHeader("Referer", "UdbInternal");
            return await HttpClientDefault.Value.Post($"{BaseAuth}changePassword").WithJsonContent(request)
                .WithJsonMediaType()
                .Execute(cancellationToken);
        }

        /// <inheritdoc />
        public async Task<HttpResponseMessage> PostChangeSecurityWord(
            SecurityWordRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            HttpClientDefault.Value.WithHeader("Referer", "UdbInternal");
            return await HttpClientDefault.Value.Post($"{BaseAuth}changeSecurityWord").WithJsonContent(request)
                .WithJsonMediaType()
                .Execute(cancellationToken);
        }

        /// <inheritdoc />
        public async Task<ReadOnlyDictionary<string, string>> GetEmailNotificationAsync(
            int userid,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // The user id goes in the path, for example api/profile/emailNotification/42, and the
            // request goes through the default client rather than the challenge client.
            var response = await HttpClientDefault.Value.Get($"{BaseAuthApi}emailNotification/{userid}").Execute(cancellationToken);
            if (response != null)
            {
                return await response.Content.ReadAsAsync<ReadOnlyDictionary<string, string>>(cancellationToken);
            }

            return new ReadOnlyDictionary<string, string>(new Dictionary<string, string>());
        }

        /// <inheritdoc />
        public async Task<IEnumerable<string>> GetLanguagesAsync(
            CancellationToken cancellationToken = default)
        {
            // Languages go through the separate language client, as does UpdateLanguageAsync.
            var response = await HttpClientLanguage.Value.Get($"{BaseAuthApi}languages").Execute(cancellationToken);

            if (response != null)
            {
                return await response.Content.ReadAsAsync<IEnumerable<string>>(cancellationToken);
            }

            // An empty list rather than null when there is no response.
            return new List<string>();
        }

        /// <inheritdoc />
        public async Task<HttpResponseMessage> UpdateLanguageAsync(
            LanguageRequest request,
            CancellationToken cancellationToken = default)
        {
            return await HttpClientLanguage.Value.Post($"{BaseAuthApi}usersLanguages").WithJsonContent(request)
                .WithJsonMediaType()
                .Execute(cancellationToken);
        }

        /// <inheritdoc />
        public async Task<HttpResponseMessage> CreateSmsLogAsync(
            bool smsOptin,
            CancellationToken cancellationToken = default)
        {
            HttpClientDefault.Value.WithHeader("Referer", "UdbInternal");
            // The body is the bare bool serialized as JSON, that is true or false, not an object
            // wrapping it.
            return await HttpClientDefault.Value.Post($"{BaseAuth}SmsOptIn").WithJsonContent(smsOptin)
                .WithJsonMediaType()
                .Execute(cancellationToken);
        }

        /// <inheritdoc />
        public async Task<string> GetPreferredName(
            CancellationToken cancellationToken = default)
        {
            var response = await HttpClientDefault.Value.Get($"{BaseAuthApi}GetPreferredName").Execute(cancellationToken);

            if (response != null)
            {
                // The body is decoded as a JSON string, unlike GetEmailRelationshipAsync, which
                // returns the raw text.
                return await response.Content.ReadAsAsync<string>(cancellationToken);
            }

            // Null when there is no response.
            return null;
        }

        /// <inheritdoc />
        public async Task<bool> CheckGooglyEyesIsOn(
            int codeNumber = 0,
            CancellationToken cancellationToken = default)
        {
            var url = $"{BaseAuthApi}checkGoogleye";
            // Zero means no code, so the route has no query. Any other value, negative included,
            // is appended; for example, 7 adds ?codeNumber=7.
            if (codeNumber != 0)
            {
                url = $"{BaseAuthApi}checkGoogleye?codeNumber={codeNumber}";
            }

            var response = await HttpClientDefault.Value.Get(url).Execute(cancellationToken);

            if (response != null)
            {
                // Decoded as a bool with no status check; no response gives false.
                return await response.Content.ReadAsAsync<bool>(cancellationToken);
            }

            return false;
        }
    

        /// <summary>
        /// Interface alias that forwards to PostChangePassword, so it also sets the Referer header.
        /// </summary>
        public Task<HttpResponseMessage> ChangePassword(PasswordChangeRequest request, CancellationToken cancellationToken)
        {
            return PostChangePassword(request, cancellationToken);
        }

        /// <summary>
        /// Forwards to PostChangeSecurityWord and inherits its Referer header step.
        /// </summary>
        public Task<HttpResponseMessage> ChangeSecretWord(SecurityWordRequest request, CancellationToken cancellationToken)
        {
            return PostChangeSecurityWord(request, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<bool> ChangeSecurityQuestions(IEnumerable<ChallengeQuestion> request, CancellationToken cancellationToken)
        {
            // Posts to the same route that GetUserSecurityQuestions reads with GET.
            var response = await HttpClientChallenge.Value.Post($"{BaseAuthApi}securityQuestions").WithJsonContent(request).WithJsonMediaType()
                .Execute(cancellationToken);

            // Success means a non-null response with a 2xx status; the body is not read.
            return response != null && response.IsSuccessStatusCode;
        }

        /// <summary>
        /// Takes the token first and the flag last, then swaps them when forwarding. It inherits
        /// the exception thrown when there is no response.
        /// </summary>
        public Task<CustomerDetailsResponse> GetCustomerDetails(CancellationToken cancellationToken, bool checkInJh)
        {
            return GetUserProfileAsync(checkInJh, cancellationToken);
        }

        /// <summary>
        /// Creates and caches an empty UdbUser when nothing is cached, so the result is never null.
        /// A later GetUdbUserAsync or save replaces it.
        /// </summary>
        public UdbUser GetUdbUserLocal() => _udbUserLocal ??= new UdbUser();

        /// <summary>
        /// Direct access to the same cache. Unlike GetUdbUserLocal, the getter can return null, and
        /// setting null makes the next GetUdbUserLocal call create a fresh empty user.
        /// </summary>
        public UdbUser UdbUser { get => _udbUserLocal; set => _udbUserLocal = value; }

        /// <inheritdoc />
        public async Task SaveOptimisticConcurrencyAsync(UdbUser udbUser)
        {
            // Posts the whole user object with CancellationToken.None, so callers cannot cancel
            // the save.
            var response = await HttpClientDefault.Value.Post($"{BaseAuthApi}saveUdbUser").WithJsonContent(udbUser)
                .WithJsonMediaType()
                .Execute(CancellationToken.None);
            // A non-2xx status throws HttpRequestException here, leaving the cache unchanged.
            response.EnsureSuccessStatusCode();
            // On success, the user returned by the server replaces the cache, so later reads see
            // the server's version, not the object passed in.
            _udbUserLocal = await response.Content.ReadAsAsync<UdbUser>(CancellationToken.None);
        }

        public Task<UdbUser> GetUdbUser(CancellationToken cancellationToken)
        {
            return GetUdbUserAsync(cancellationToken);
        }

        /// <inheritdoc />
        public async Task<Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbUpdateSsnDobResponse> UpdateSsnAndDob(Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbUpdateSsnDobRequest request)
        {
            // Runs with CancellationToken.None, and a non-2xx status throws before the body is
            // decoded.
            var response = await HttpClientDefault.Value.Post($"{BaseAuthApi}updateSsnAndDob").WithJsonContent(request)
                .WithJsonMediaType()
                .Execute(CancellationToken.None);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbUpdateSsnDobResponse>(CancellationToken.None);
        }

        public async Task<T> RetrieveMetadataAsync<T>(string listName, CancellationToken cancellationToken)
        {
            // listName is inserted into the path as given, so a value containing a slash adds path
            // segments. The body is decoded as T with no status check.
            var response = await HttpClientDefault.Value.Get($"{BaseAuth}metadata/{listName}").Execute(cancellationToken);
            return await response.Content.ReadAsAsync<T>(cancellationToken);
        }

        public async Task<T> RetrieveReferenceDataAsync<T>(string listName, CancellationToken cancellationToken)
        {
            // Same as the metadata read but under referenceData; there is no status check before
            // decoding.
            var response = await HttpClientDefault.Value.Get($"{BaseAuth}referenceData/{listName}").Execute(cancellationToken);
            return await response.Content.ReadAsAsync<T>(cancellationToken);
        }

        public async Task<UdbUser> UpdateCustomerProfileName(ProfileNameRequest request)
        {
            // Cannot be cancelled. The returned user is decoded from the body with no status check
            // and is not written to _udbUserLocal.
            var response = await HttpClientDefault.Value.Post($"{BaseAuth}name").WithJsonContent(request)
                .WithJsonMediaType()
                .Execute(CancellationToken.None);
            return await response.Content.ReadAsAsync<UdbUser>(CancellationToken.None);
        }

        /// <inheritdoc />
        public async Task<ProfilePictureResponse> UploadOrReplaceProfilePictureAsync(string filePath, CancellationToken cancellationToken = default)
        {
            // The using declaration disposes the multipart body, and with it the byte part, when
            // the method returns.
            using var content = new MultipartFormDataContent();
            // Reads the whole file into memory before sending; a missing file throws before any
            // request. The part is named "file" and keeps only the file name, so C:\pics\me.png is
            // sent as me.png.
            content.Add(new ByteArrayContent(await System.IO.File.ReadAllBytesAsync(filePath, cancellationToken)), "file", System.IO.Path.GetFileName(filePath));
            var response = await HttpClientDefault.Value.Post($"{BaseAuthApi}profilePicture").WithContent(content).WithJsonMediaType()
                .Execute(cancellationToken);
            // A non-2xx status throws HttpRequestException before the body is decoded.
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<ProfilePictureResponse>(cancellationToken);
        }

        /// <summary>
        /// Forwards to GetPreferences, so a missing response throws there.
        /// </summary>
        public Task<IEnumerable<Preference>> GetUserPreferences(int userId, bool onlyCheck, CancellationToken cancellationToken)
        {
            return GetPreferences(userId, onlyCheck, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<IEnumerable<string>> GetUserSecurityQuestions(CancellationToken cancellationToken)
        {
            // Reads through the challenge client; no response gives an empty list instead of an
            // exception.
            var response = await HttpClientChallenge.Value.Get($"{BaseAuthApi}securityQuestions").Execute(cancellationToken);

            if (response != null)
            {
                return await response.Content.ReadAsAsync<IEnumerable<string>>(cancellationToken);
            }

            return new List<string>();
        }

        /// <summary>
        /// Alias of PostComPhoneProfile, so a missing response gives an empty response object, not
        /// an exception.
        /// </summary>
        public Task<CustomerPhoneNumbersResponse> UdbUpdatePhonesAsync(CustomerPhoneNumbersRequest udbUpdateUserPhonesRequest, CancellationToken cancellationToken)
        {
            return PostComPhoneProfile(udbUpdateUserPhonesRequest, cancellationToken);
        }

        /// <summary>
        /// Alias of PostEmailsProfileAsync with the same empty-object fallback.
        /// </summary>
        public Task<CustomerEmailsResponse> UpdateEmailInfoAsync(CustomerEmailsRequest customerEmailsRequest, CancellationToken cancellationToken)
        {
            return PostEmailsProfileAsync(customerEmailsRequest, cancellationToken);
        }

        /// <summary>
        /// Alias; a null request still throws while the path is built from request.UserId.
        /// </summary>
        public Task<HttpResponseMessage> UpdateEmploymentInformation(CustomerEmploymentInfoRequest request, CancellationToken cancellationToken)
        {
            return PostUpdateCustomerEmploymentInfo(request, cancellationToken);
        }

        public Task<HttpResponseMessage> UpdateFamilyInformation(MaritalDependantRequest request, CancellationToken cancellationToken)
        {
            return PostMaritalAndDependants(request, cancellationToken);
        }

        public Task<HttpResponseMessage> UpdateFinancialInformation(FinancialInformationRequest request, CancellationToken cancellationToken)
        {
            return PostUpdateCustomerAnnualIncome(request, cancellationToken);
        }

        /// <summary>
        /// Alias of CreateSmsLogAsync, so it also sends a bare bool and sets the Referer header.
        /// </summary>
        public Task<HttpResponseMessage> UpdateSmsOptin(bool smsOptin, CancellationToken cancellationToken)
        {
            return CreateSmsLogAsync(smsOptin, cancellationToken);
        }
    

        public Task<bool> IsRegisteredUser(CancellationToken cancellationToken)
        {
            // From here, reads go through ReadProfileAsync, so a failed status throws instead of
            // giving false or an empty result.
            return ReadProfileAsync<bool>($"{BaseAuthApi}isRegisteredUser", cancellationToken);
        }

        /// <summary>
        /// Adds or edits the customer's emails; the answer's body comes back as text.
        /// </summary>
        public async Task<string> AddEditEmail(CustomerEmailsRequest request, CancellationToken cancellationToken)
        {
            // The response goes to ReadTextAsync, which disposes it and throws on a non-2xx
            // status.
            var response = await HttpClientDefault.Value.Post($"{BaseAuth}addEditEmail").WithJsonContent(request).WithJsonMediaType()
                .Execute(cancellationToken);
            return await ReadTextAsync(response, cancellationToken);
        }

        public Task<HttpResponseMessage> UpdateAddresses(List<AddressAccountAssociation> request, CancellationToken cancellationToken)
        {
            // A PUT whose task is returned without awaiting; the caller gets the response
            // undisposed and checks its status.
            return HttpClientDefault.Value.Put($"{BaseAuth}addresses").WithJsonContent(request).WithJsonMediaType().Execute(cancellationToken);
        }

        public Task<HttpResponseMessage> UpdateTradingAcknowledged(CancellationToken cancellationToken)
        {
            // Sets only the media type and attaches no JSON content.
            return HttpClientDefault.Value.Post($"{BaseAuth}tradingAcknowledged").WithJsonMediaType().Execute(cancellationToken);
        }

        public Task<ReadOnlyDictionary<string, string>> GetEmploymentStatus(CancellationToken cancellationToken)
        {
            // Each criteria getter reads api/profile/criteria/ plus a fixed name, here
            // ems_employment, through ReadProfileAsync.
            return GetCriteriaAsync("ems_employment", cancellationToken);
        }

        public Task<ReadOnlyDictionary<string, string>> GetAnnualIncomes(CancellationToken cancellationToken)
        {
            return GetCriteriaAsync("ems_income", cancellationToken);
        }

        public Task<ReadOnlyDictionary<string, string>> GetTotalNetWorths(CancellationToken cancellationToken)
        {
            return GetCriteriaAsync("ems_networth", cancellationToken);
        }

        public Task<ReadOnlyDictionary<string, string>> GetLiquidNetWorths(CancellationToken cancellationToken)
        {
            return GetCriteriaAsync("ems_liquidnetworth", cancellationToken);
        }

        public Task<ReadOnlyDictionary<string, string>> GetTaxBrackets(CancellationToken cancellationToken)
        {
            return GetCriteriaAsync("ems_brackets", cancellationToken);
        }

        public Task<string[]> GetOccupations(CancellationToken cancellationToken)
        {
            // Expects a JSON array of strings; a failed status throws.
            return ReadProfileAsync<string[]>($"{BaseAuthApi}occupations", cancellationToken);
        }

        public Task<bool> GetUserSecurityQuestionsIntercept(CancellationToken cancellationToken)
        {
            return ReadProfileAsync<bool>($"{BaseAuthApi}securityQuestions/intercept", cancellationToken);
        }

        /// <summary>
        /// Updates the customer's phone numbers; the answer's body comes back as text.
        /// </summary>
        public async Task<string> UpdatePhoneNumbers(CustomerPhoneNumbersRequest request, CancellationToken cancellationToken)
        {
            // The route is udb/profile/phoneNumbers on the default client, not the
            // api/profile/phoneNumber route of PostComPhoneProfile.
            var response = await HttpClientDefault.Value.Post($"{BaseAuth}phoneNumbers").WithJsonContent(request).WithJsonMediaType()
                .Execute(cancellationToken);
            return await ReadTextAsync(response, cancellationToken);
        }

        public Task<HttpResponseMessage> UpdateDateOfBirth(string newDateOfBirth, CancellationToken cancellation)
        {
            // The body is an anonymous object with one dateOfBirth property, and the string is
            // sent as given with no parsing or format check.
            return HttpClientDefault.Value.Post($"{BaseAuth}dateOfBirth").WithJsonContent(new { dateOfBirth = newDateOfBirth }).WithJsonMediaType()
                .Execute(cancellation);
        }

        public Task<string> GetUserContactId(CancellationToken cancellationToken)
        {
            return ReadProfileAsync<string>($"{BaseAuthApi}contactId", cancellationToken);
        }

        public Task<bool> UdbValidateCif(CancellationToken cancellationToken)
        {
            return ReadProfileAsync<bool>($"{BaseAuthApi}validateCif", cancellationToken);
        }

        public Task<bool> GetUserTermsandConditions(int userId, CancellationToken cancellationToken)
        {
            // The user id goes in the path, for example api/profile/42/termsAndConditions; the
            // read uses the api prefix while the update uses udb/profile.
            return ReadProfileAsync<bool>($"{BaseAuthApi}{userId}/termsAndConditions", cancellationToken);
        }

        /// <summary>
        /// Records that the user agreed; true when the back end took it.
        /// </summary>
        public async Task<bool> UpdateUserTermsandConditions(int userId, CancellationToken cancellationToken)
        {
            // Posts with no body to udb/profile/42/termsAndConditions when the user id is 42.
            var response = await HttpClientDefault.Value.Post($"{BaseAuth}{userId}/termsAndConditions").WithJsonMediaType().Execute(cancellationToken);
            // Failure shows up as false; unlike the reads around it, nothing throws on a non-2xx
            // status.
            return response != null && response.IsSuccessStatusCode;
        }

        public Task<bool> RIAUserHasJalvitorAccounts(CancellationToken cancellationToken)
        {
            return ReadProfileAsync<bool>($"{BaseAuthApi}ria/hasAccounts", cancellationToken);
        }

        public Task<bool> HasSbbAccounts(CancellationToken cancellationToken)
        {
            return ReadProfileAsync<bool>($"{BaseAuthApi}hasSbbAccounts", cancellationToken);
        }

        /// <summary>
        /// One list of the customer-information choices (code to text) by its criteria name.
        /// </summary>
        private Task<ReadOnlyDictionary<string, string>> GetCriteriaAsync(string criteria, CancellationToken cancellationToken)
        {
            // criteria is inserted into the path as given; the answer is decoded as a code-to-text
            // map.
            return ReadProfileAsync<ReadOnlyDictionary<string, string>>($"{BaseAuthApi}criteria/{criteria}", cancellationToken);
        }

        /// <summary>
        /// GETs the route and reads the answer as T; a failed status throws with the status.
        /// </summary>
        private async Task<T> ReadProfileAsync<T>(string route, CancellationToken cancellationToken)
        {
            // Uses the challenge client, unlike most of the posts above. The using declaration
            // disposes the response only after the awaited body read completes.
            using var response = await HttpClientChallenge.Value.Get(route).WithJsonMediaType().Execute(cancellationToken);
            // Throws HttpRequestException for a non-2xx status before any decoding, so callers
            // never get a default value on failure.
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<T>(cancellationToken);
        }

        /// <summary>
        /// Takes ownership of the response and disposes it whether the status check throws or the
        /// text is read.
        /// </summary>
        private static async Task<string> ReadTextAsync(HttpResponseMessage response, CancellationToken cancellationToken)
        {
            using (response)
            {
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsStringAsync(cancellationToken);
            }
        }
    }
}
