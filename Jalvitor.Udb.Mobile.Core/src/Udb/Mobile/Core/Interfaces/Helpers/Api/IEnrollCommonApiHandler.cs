using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public partial interface IEnrollCommonApiHandler
    {
        /// <summary>
        /// Enrols the member's fingerprint (the request's JSON) with the enrolment service on the
        /// back end's address (api/Enroll/EnrollFingerPrint); its answer holds the token issued.
        /// </summary>
        Task<System.Net.Http.HttpResponseMessage> EnrollFingerPrintAsync(string requestJson, CancellationToken cancellationToken)
            => Jalvitor.Udb.Mobile.Core.Services.General.BackendPost.PostJsonAsync("api/Enroll/EnrollFingerPrint", requestJson, cancellationToken);

        /// <summary>
        /// The token comes before the optional filter, and a null includeStateTypes is the default
        /// when no filter is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<State>>> GetStatesDetails(CancellationToken cancellationToken, IEnumerable<string> includeStateTypes = null);

        /// <summary>All the states (through the common service).</summary>
        Task<IEnumerable<State>> GetAllStates() => GetStatesDetails(CancellationToken.None)();

        /// <summary>The states last fetched (null before any were).</summary>
        Task<IEnumerable<State>> GetStateCacheAsync();

        /// <summary>
        /// The primary applicant's home and mailing addresses kept on the device (null when none are),
        /// and the co-applicant's.
        /// </summary>
        Task<Jalvitor.Udb.Mobile.Core.Models.Cache.SavedMailingAddressModel> GetSavedMailingAddressModelAsync()
            => Storage.GetAsync<Jalvitor.Udb.Mobile.Core.Models.Cache.SavedMailingAddressModel>(SavedMailingAddressKey);
        Task<Jalvitor.Udb.Mobile.Core.Models.Cache.SavedMailingAddressModel> GetSavedCoMailingAddressModelAsync()
            => Storage.GetAsync<Jalvitor.Udb.Mobile.Core.Models.Cache.SavedMailingAddressModel>(SavedCoMailingAddressKey);

        const string SavedMailingAddressKey = "SavedMailingAddressModel";
        const string SavedCoMailingAddressKey = "SavedCoMailingAddressModel";
        const string ContentDescriptionScreenKey = "ContentDescriptionScreen";

        /// <summary>Keeps the text that described the screen last left.</summary>
        Task SaveContentDescriptionScreenAsync(string contentDescription) => Storage.SetAsync(ContentDescriptionScreenKey, contentDescription);

        /// <summary>The addresses the workflow's address search finds for the query.</summary>
        async Task<IEnumerable<Jalvitor.Elrilia.Models.Addresses.AddressDetails>> GetAddressSearchResult(Jalvitor.Elrilia.Models.Addresses.AddressDetailsQuery query)
            => (await Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Client.Services.IEnrollWorkflowService>().ZipAddressSearchAsync(query))?.addresses;

        /// <summary>The first address the workflow's search finds for the ZIP code: its street, city and state; an error when none is found or the search fails.</summary>
        async Task<SuffixAddressResult> GetSuffixAddressData(string zipCode)
        {
            try
            {
                var address = System.Linq.Enumerable.FirstOrDefault(await GetAddressSearchResult(new Jalvitor.Elrilia.Models.Addresses.AddressDetailsQuery { keyword = zipCode }) ?? System.Linq.Enumerable.Empty<Jalvitor.Elrilia.Models.Addresses.AddressDetails>());
                return address == null
                    ? new SuffixAddressResult { HasErrorResponse = true, Result = new SuffixAddress() }
                    : new SuffixAddressResult { Result = new SuffixAddress { Address1 = address.AddressLine1, City = address.City, State = address.State } };
            }
            catch (Exception)
            {
                return new SuffixAddressResult { HasErrorResponse = true, Result = new SuffixAddress() };
            }
        }

        private static Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalStorageManager Storage
            => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalStorageManager>();

        /// <summary>
        /// The states an address may name, in the UDB envelope: SUCCESS with the states, or ERROR with the failure.
        /// </summary>
        async Task<Jalvitor.Udb.Client.Models.UdbResponse<IEnumerable<State>>> GetAddressesState()
        {
            try
            {
                return new() { Status = Jalvitor.Udb.Client.Enums.StatusCode.Ok, Data = await GetStatesDetails(CancellationToken.None)() };
            }
            catch (Exception exception)
            {
                return new() { Status = Jalvitor.Udb.Client.Enums.StatusCode.Error, Message = exception.Message };
            }
        }
    }
}
