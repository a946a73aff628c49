/*
 * Wraps the profile service's customer-profile reads and updates so that an exception is reported
 * to analytics and turned into a default result instead of reaching the caller. Each public
 * operation hands a lambda to ExecuteWithTryCatch, which awaits the service call inside a try. The
 * Func-returning members build the same calls without running them, so a caller can run them later
 * or more than once. Two results are kept between calls: CustomerDetails, set by GetPersondetails,
 * and the user held by GetPersonalInformation, which is reused until a refresh is forced.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Identity.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Client.Services;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using AddressAccountAssociation = Jalvitor.Udb.Models.Profile.AddressAccountAssociation;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed partial class PersonalInfoApiHandler : IPersonalInfoApiHandler
    {
        /// <summary>
        /// Passed to each metadata config so lookups can report analytics.
        /// </summary>
        private readonly IAnalyticService _analyticService;

        /// <summary>
        /// Kept out of inlining by the attribute; construction runs as a separate call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PersonalInfoApiHandler(
            IAnalyticService analyticService,
            IUdbProfileService udbProfileService
        )
        {
            // Neither argument is checked for null here. A null profile service only shows up
            // later, as an exception inside each wrapped call, which the wrapper turns into a
            // default result.
            _analyticService = analyticService;
            _udbProfileService = udbProfileService;
        }

        /// <summary>
        /// Every profile read and update goes through this service; the handler adds only the
        /// shared error wrapping.
        /// </summary>
        private readonly IUdbProfileService _udbProfileService;

        public async Task<HttpResponseMessage> UpdateCustomerEmploymentInfo(
            CustomerEmploymentInfoRequest customerEmploymentInfoRequest,
            CancellationToken cancellationToken
        )
        {
            // ExecuteWithTryCatch decides what a failure returns; callers should check the result
            // rather than expect an exception.
            return await ExecuteWithTryCatch(
                async () =>
                {
                    // The token is passed only to the service. If the service throws on
                    // cancellation, the wrapper catches that as well, so the caller gets null
                    // instead of an OperationCanceledException.
                    return await _udbProfileService.UpdateEmploymentInformation(
                        customerEmploymentInfoRequest, cancellationToken
                    );
                }
            );
        }

        /// <summary>
        /// Called directly and also through the explicit interface member further down, which
        /// returns a deferred Func of this same call.
        /// </summary>
        public async Task<HttpResponseMessage> UpdateFinancialInformation(
            FinancialInformationRequest financialInformationRequest,
            CancellationToken cancellationToken
        )
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    return await _udbProfileService.UpdateFinancialInformation(
                        financialInformationRequest, cancellationToken
                    );
                }
            );
        }

        public async Task<HttpResponseMessage> UpdateFamilyInformation(
            MaritalDependantRequest maritalDependantRequest,
            CancellationToken cancellationToken
        )
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    return await _udbProfileService.UpdateFamilyInformation(
                        maritalDependantRequest, cancellationToken
                    );
                }
            );
        }

        /// <summary>
        /// CheckInJH is passed unchanged to the service and chooses which profile lookup it
        /// performs.
        /// </summary>
        public async Task<CustomerDetailsResponse> GetCustomerDetails(CancellationToken cancellationToken, bool CheckInJH = false)
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    return await _udbProfileService.GetCustomerDetails(cancellationToken, CheckInJH);
                }
            );
        }

        /// <summary>
        /// Written by every GetPersondetails call, including failed ones, which leave it null.
        /// GetCustomerDetails on its own never sets it.
        /// </summary>
        public CustomerDetailsResponse CustomerDetails { get; private set; }

        public async Task<CustomerDetailsResponse> GetPersondetails<T>(bool isLoading, T cachedModel, bool saveToCache, Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation.GetUDBUserResponseDataModel cacheModel, CancellationToken cancellationToken)
        {
            // The loading service is resolved from the app container only when isLoading is true,
            // so no container lookup happens otherwise.
            var loading = isLoading ? Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILoadingService>() : null;
            loading?.Show();
            try
            {
                // Always fetches with CheckInJH false. Because the wrapper returns null on
                // failure, a failed fetch replaces any earlier CustomerDetails with null.
                return CustomerDetails = await GetCustomerDetails(cancellationToken);
            }
            finally
            {
                // Hide runs in finally, so the indicator is cleared even when the await ends
                // abnormally.
                loading?.Hide();
            }
        }

        /// <summary>
        /// All address/account pairs go in one call, so the whole list is sent together.
        /// </summary>
        public async Task<HttpResponseMessage> UpdateAddress(
            List<AddressAccountAssociation> addressAccountAssociation,
            CancellationToken cancellationToken
        )
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    return await _udbProfileService.UpdateAddresses(addressAccountAssociation, cancellationToken);
                }
            );
        }

        /// <summary>
        /// Email and phone updates return the service's raw string instead of an
        /// HttpResponseMessage.
        /// </summary>
        public async Task<string> AddEditEmail(
            CustomerEmailsRequest customerEmailRequest,
            CancellationToken cancellationToken
        )
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    // A failure yields null, not an empty string, so callers should test for null
                    // before reading the text.
                    return await _udbProfileService.AddEditEmail(customerEmailRequest, cancellationToken);
                }
            );
        }

        /// <summary>
        /// Not async, so the wrapper's task is returned directly. Because CancellationToken.None is
        /// passed, the caller has no way to cancel this update.
        /// </summary>
        public Task<CustomerEmailsResponse> UpdateEmail(CustomerEmailsRequest customerEmailRequest)
            => ExecuteWithTryCatch(() => _udbProfileService.UpdateEmailInfoAsync(customerEmailRequest, CancellationToken.None));

        /// <summary>
        /// Calls the service's PostComPhoneProfile and returns a response model. The two-argument
        /// overload and UpdateCustomerPhone use the service's UpdatePhoneNumbers instead and return
        /// a string.
        /// </summary>
        public Task<CustomerPhoneNumbersResponse> UpdatePhoneNumbers(CustomerPhoneNumbersRequest customerPhoneNumbersRequest)
            => ExecuteWithTryCatch(() => _udbProfileService.PostComPhoneProfile(customerPhoneNumbersRequest, CancellationToken.None));

        public async Task<string> UpdateCustomerPhone(
            CustomerPhoneNumbersRequest customerPhoneNumbersRequest,
            CancellationToken cancellationToken
        )
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    return await _udbProfileService.UpdatePhoneNumbers(
                        customerPhoneNumbersRequest, cancellationToken
                    );
                }
            );
        }

        /// <summary>
        /// The date is sent as a string with no parsing here, so its format must already match what
        /// the service accepts.
        /// </summary>
        public async Task<HttpResponseMessage> UpdateCustomerDateOfBirth(
            string newDateOfBirth,
            CancellationToken cancellationToken
        )
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    return await _udbProfileService.UpdateDateOfBirth(newDateOfBirth, cancellationToken);
                }
            );
        }

        /// <summary>
        /// Builds the call without running it. Each invocation of the returned Func starts a new
        /// request, using the request and token captured here.
        /// </summary>
        public Func<Task<HttpResponseMessage>> UpdateEmploymentInformation(CustomerEmploymentInfoRequest customerEmploymentInfoRequest, CancellationToken cancellationToken)
            => () => UpdateCustomerEmploymentInfo(customerEmploymentInfoRequest, cancellationToken);

        /// <summary>
        /// Written as an explicit interface implementation because the public
        /// UpdateFinancialInformation already takes the same parameters, and C# cannot overload by
        /// return type alone.
        /// </summary>
        Func<Task<HttpResponseMessage>> IPersonalInfoApiHandler.UpdateFinancialInformation(FinancialInformationRequest financialInformationRequest, CancellationToken cancellationToken)
            => () => UpdateFinancialInformation(financialInformationRequest, cancellationToken);

        public Func<Task<HttpResponseMessage>> UpdateAddresses(List<AddressAccountAssociation> addressAccountAssociation, CancellationToken cancellationToken)
            => () => UpdateAddress(addressAccountAssociation, cancellationToken);

        public Func<Task<string>> UpdatePhoneNumbers(CustomerPhoneNumbersRequest customerPhoneNumbersRequest, CancellationToken cancellationToken)
            => () => UpdateCustomerPhone(customerPhoneNumbersRequest, cancellationToken);

        public Func<Task<HttpResponseMessage>> UpdateDateOfBirth(string newDateOfBirth, CancellationToken cancellation)
            => () => UpdateCustomerDateOfBirth(newDateOfBirth, cancellation);

        /// <summary>
        /// The service is not called until the Func is invoked, and each invocation fetches the
        /// lookup again. Nothing here keeps the dictionary between calls.
        /// </summary>
        public Func<Task<ReadOnlyDictionary<string, string>>> GetAnnualIncomes(CancellationToken cancellationToken)
            => () => ExecuteWithTryCatch(() => _udbProfileService.GetAnnualIncomes(cancellationToken));

        public Func<Task<ReadOnlyDictionary<string, string>>> GetEmploymentStatus(CancellationToken cancellationToken)
            => () => ExecuteWithTryCatch(() => _udbProfileService.GetEmploymentStatus(cancellationToken));

        public Func<Task<ReadOnlyDictionary<string, string>>> GetLiquidNetWorths(CancellationToken cancellationToken)
            => () => ExecuteWithTryCatch(() => _udbProfileService.GetLiquidNetWorths(cancellationToken));

        /// <summary>
        /// Occupations come back as a plain array, or null if the call fails.
        /// </summary>
        public Func<Task<string[]>> GetOccupations(CancellationToken cancellationToken)
            => () => ExecuteWithTryCatch(() => _udbProfileService.GetOccupations(cancellationToken));

        public Func<Task<ReadOnlyDictionary<string, string>>> GetTaxBrackets(CancellationToken cancellationToken)
            => () => ExecuteWithTryCatch(() => _udbProfileService.GetTaxBrackets(cancellationToken));

        public Func<Task<ReadOnlyDictionary<string, string>>> GetTotalNetWorths(CancellationToken cancellationToken)
            => () => ExecuteWithTryCatch(() => _udbProfileService.GetTotalNetWorths(cancellationToken));

        /// <summary>
        /// Always goes to the service. GetPersonalInformation is the member that reuses a kept
        /// result.
        /// </summary>
        public Task<UdbUser> GetUdbUser(CancellationToken cancellationToken)
            => ExecuteWithTryCatch(() => _udbProfileService.GetUdbUser(cancellationToken));

        /// <summary>
        /// The customer's details as the last fetch kept them.
        /// </summary>
        private UdbUser _personalInformation;

        public async Task<UdbUser> GetPersonalInformation(bool forceRefresh = false)
        {
            // A failed fetch returns null and leaves the field null, so the next call tries again.
            // With forceRefresh, a failure also discards the earlier value. For example, the first
            // call succeeds and the user is kept; a later GetPersonalInformation(true) fails, so
            // the field becomes null and null is returned.
            if (forceRefresh || _personalInformation == null)
                _personalInformation = await GetUdbUser(CancellationToken.None);
            return _personalInformation;
        }

        /// <summary>
        /// Runs a profile call; a failure is reported to analytics and gives the default, so
        /// callers check the result.
        /// </summary>
        private async Task<T> ExecuteWithTryCatch<T>(Func<Task<T>> call)
        {
            try
            {
                // The await has to sit inside the try. Returning the task without awaiting it
                // would let its exception escape past the catch to the caller.
                return await call();
            }
            catch (Exception ex)
            {
                // Every exception type is caught here, cancellation included, so a cancelled call
                // is reported as an error just like a failed one.
                _analyticService.TrackError(ex);
                // For HttpResponseMessage, string, array and ReadOnlyDictionary results, this
                // default is null.
                return default;
            }
        }
    }
}
