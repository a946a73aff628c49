using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Addresses;
using Jalvitor.Udb.Models.Enrollment.Person;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client
{
    /// <summary>
    /// The person service of the bank's host: the check of an address (api/person/address/check), which
    /// tells whether it is verified and which addresses it suggests.
    /// </summary>
    public sealed class PersonAPIsClient
    {
        private readonly string _host;
        private readonly HttpClient _httpClient;

        public PersonAPIsClient(string host, HttpClient httpClient)
        {
            _host = string.IsNullOrEmpty(host) ? Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL : host;
            _httpClient = httpClient ?? new HttpClient();
        }

        public async Task<AddressCheckResponse> CheckAddressAsync(Jalvitor.Udb.Mobile.Models.Enrollment.AddressModel address)
        {
            var body = new { address.AddressLine1, address.AddressLine2, address.City, State = address.State?.Text, address.Zip };
            var response = await _httpClient.PostAsync(new Uri(new Uri(_host), "api/person/address/check"),
                new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json"));
            response.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject<AddressCheckResponse>(await response.Content.ReadAsStringAsync());
        }
    }

    /// <summary>
    /// An address check's answer: its code (SUCCESS when the check ran), whether the address is
    /// verified, and the addresses suggested; as an address answer, the suggestions it holds.
    /// </summary>
    public sealed class AddressCheckResponse
    {
        public string Code { get; set; }
        public bool? IsAddressVerified { get; set; }
        public IEnumerable<AddressDetails> SuggestedAddresses { get; set; }

        public static implicit operator AddressResponse(AddressCheckResponse response) => response == null ? null
            : new AddressResponse { Success = response.Code == "SUCCESS", SuggestedAddresses = response.SuggestedAddresses };
    }
}
