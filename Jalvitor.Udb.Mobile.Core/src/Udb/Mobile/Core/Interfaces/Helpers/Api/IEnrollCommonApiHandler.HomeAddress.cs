using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Addresses;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The home address step's calls: the enrollment cache's records and addresses (through the workflow service) and
    /// the postal checks of a ZIP code and an address (the workflow's address search).
    /// </summary>
    public partial interface IEnrollCommonApiHandler
    {
        private static Jalvitor.Udb.Client.Services.IEnrollWorkflowService WorkflowService
            => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Client.Services.IEnrollWorkflowService>();

        /// <summary>The user's enrollment cache's record of that type.</summary>
        Task<T> GetAsync<T>() => WorkflowService.GetCacheRecordAsync<T>("current");

        async Task<List<State>> GetStateList() => (await GetAllStates())?.ToList();

        /// <summary>The addresses kept in the cache (null when the back end refuses them).</summary>
        async Task<AddApplicantAddressResponseDataModel> SaveAddresses(Guid cacheId, Jalvitor.Udb.Mobile.Models.Enrollment.AddressModel addresses)
        {
            try
            {
                return await WorkflowService.SaveCacheAddressesAsync(cacheId, addresses?.Addresses);
            }
            catch (System.Net.Http.HttpRequestException)
            {
                return null;
            }
        }

        Task<EnrollInfoResponseModel> GetInfoResponseAsync(string cacheId) => WorkflowService.GetCacheRecordAsync<EnrollInfoResponseModel>(cacheId);

        /// <summary>Whether the postal service knows addresses of that ZIP code.</summary>
        async Task<bool> ValidateZipCodeAsync(string zipCode)
            => (await GetAddressSearchResult(new AddressDetailsQuery { keyword = zipCode }))?.Any() ?? false;

        /// <summary>The address as the postal service writes it (the first it finds), else as given.</summary>
        async Task<JObject> ZipAddressValidation(Jalvitor.Udb.Mobile.Models.Enrollment.ZipAddress data)
        {
            var given = data?.PhysicalAddress?.FirstOrDefault() ?? new Jalvitor.Udb.Mobile.Models.Enrollment.PhysicalAddress();
            var found = (await GetAddressSearchResult(new AddressDetailsQuery { keyword = $"{given.Address} {given.PostalCode}".Trim() }))?.FirstOrDefault();
            var answer = found == null ? given : new Jalvitor.Udb.Mobile.Models.Enrollment.PhysicalAddress
            {
                AddressID = given.AddressID,
                Address = found.adr1,
                Address2 = found.adr2,
                City = found.city,
                State = found.state,
                PostalCode = found.zip
            };
            return new JObject { ["PhysicalAddress"] = new JArray(JObject.FromObject(answer)) };
        }
    }
}
