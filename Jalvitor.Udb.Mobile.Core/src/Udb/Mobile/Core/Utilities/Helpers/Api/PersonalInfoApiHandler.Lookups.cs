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
    // The handler's lookups of choice lists (PersonalInfoApiHandler.Lists.cs) and its name change.
    public sealed partial class PersonalInfoApiHandler
    {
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
        /// Sends the whole name request despite the parameter name and returns the updated user
        /// from the service.
        /// </summary>
        public async Task<UdbUser> UpdateCustomerProfileName(ProfileNameRequest newDateOfBirth, CancellationToken cancellationToken)
        {
            return await ExecuteWithTryCatch(
                async () =>
                {
                    return await _udbProfileService.UpdateCustomerProfileName(newDateOfBirth);
                }
            );
        }
    }
}
