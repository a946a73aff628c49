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
            _analyticService = analyticService;
            _udbProfileService = udbProfileService;
        }

        /// <summary>
        /// Every profile read and update goes through this service; the handler adds only the
        /// shared error wrapping.
        /// </summary>
        private readonly IUdbProfileService _udbProfileService;

        /// <summary>
        /// The cancellation token is accepted but not passed on, so cancelling does not stop the
        /// request once started.
        /// </summary>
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
                    var result = await _udbProfileService.CustomerEmploymentInfo(
                        customerEmploymentInfoRequest
                    );
                    return result;
                }
            );
        }

        public async Task<HttpResponseMessage> UpdateFinancialInformation(
            FinancialInformationRequest financialInformationRequest,
            CancellationToken cancellationToken
        )
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    var result = await _udbProfileService.UpdateFinancialInformation(
                        financialInformationRequest
                    );
                    return result;
                }
            );
        }

        public async Task<HttpResponseMessage> UpdateMaritalDependantInformation(
            MaritalDependantRequest maritalDependantRequest,
            CancellationToken cancellationToken
        )
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    var result = await _udbProfileService.UpdateMaritalDependantInformation(
                        maritalDependantRequest
                    );
                    return result;
                }
            );
        }

        /// <summary>
        /// Email types come back as a plain array, unlike the other choice lists, which are
        /// key/value maps.
        /// </summary>
        public async Task<string[]> RetrieveEmailTypes(CancellationToken cancellationToken)
        {
            var retrieveEmailTypesConfig = new RetrieveEmailTypesConfig(_analyticService);
            return await ConfigureRetrieveMetadata(retrieveEmailTypesConfig);
        }

        /// <summary>
        /// Phone types use the reference-data path while the other lists use the metadata path;
        /// swapping them changes the source.
        /// </summary>
        public async Task<ReadOnlyDictionary<string, string>> RetrievePhoneTypes(CancellationToken cancellationToken)
        {
            var retrievePhoneTypesConfig = new RetrievePhoneTypesConfig(_analyticService);
            return await ConfigureRetrieveReferenceData(retrievePhoneTypesConfig);
        }

        public async Task<ReadOnlyDictionary<string, string>> RetrieveEmploymentTypes(
            CancellationToken cancellationToken
        )
        {
            var retrieveEmploymentTypesConfig = new RetrieveEmploymentTypesConfig(_analyticService);
            return await ConfigureRetrieveMetadata(retrieveEmploymentTypesConfig);
        }

        public async Task<ReadOnlyDictionary<string, string>> RetrieveMaritalTypes(
            CancellationToken cancellationToken
        )
        {
            var retrieveMaritalTypesConfig = new RetrieveMaritalTypesConfig(_analyticService);
            return await ConfigureRetrieveMetadata(retrieveMaritalTypesConfig);
        }

        public async Task<ReadOnlyDictionary<string, string>> RetrieveTaxIdTypesData(
            CancellationToken cancellationToken
        )
        {
            // The tax ID type list is loaded through the tax states config.
            var retrieveTaxStatesConfig = new RetrieveTaxStatesConfig(_analyticService);
            return await ConfigureRetrieveMetadata(retrieveTaxStatesConfig);
        }

        /// <summary>
        /// CheckInJH is passed unchanged to GetProfile and chooses which profile lookup the service
        /// performs.
        /// </summary>
        public async Task<CustomerDetailsResponse> RetrieveCustomerDetails(bool CheckInJH, CancellationToken cancellationToken)
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    var CurrentCustomer = await _udbProfileService.GetProfile(CheckInJH);
                    return CurrentCustomer;
                }
            );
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
                    var result = await _udbProfileService.UpdateAddress(addressAccountAssociation);
                    return result;
                }
            );
        }

        /// <summary>
        /// Email and phone updates return the service's raw string instead of an
        /// HttpResponseMessage.
        /// </summary>
        public async Task<string> UpdateCustomerEmail(
            CustomerEmailsRequest customerEmailRequest,
            CancellationToken cancellationToken
        )
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    var result = await _udbProfileService.SetCustomerEmails(customerEmailRequest);
                    return result;
                }
            );
        }

        public async Task<string> UpdateCustomerPhone(
            CustomerPhoneNumbersRequest customerPhoneNumbersRequest,
            CancellationToken cancellationToken
        )
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    var result = await _udbProfileService.SetCustomerPhones(
                        customerPhoneNumbersRequest
                    );
                    return result;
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
                    var result = await _udbProfileService.UpdateCustomerDateOfBirth(newDateOfBirth);
                    return result;
                }
            );
        }

        /// <summary>
        /// Sends the whole name request despite the parameter name and returns the updated user
        /// from the service.
        /// </summary>
        public async Task<UdbUser> UpdateCustomerProfileName(ProfileNameRequest newDateOfBirth, CancellationToken cancellationToken)
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    var result = await _udbProfileService.UpdateCustomerProfileName(newDateOfBirth);
                    return result;
                }
            );
        }

    }
}
