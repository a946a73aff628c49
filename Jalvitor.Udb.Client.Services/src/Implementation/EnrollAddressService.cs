/*
 * Calls the remote enrollment API's address routes: a POST stores an applicant's address, and a
 * GET looks up the city and state for a zip code. Both build the URL from _baseUdbAddress and the
 * api/Address prefix, and both pass the reply through ResponseHelper.CastResponse.
 * AddUpdateAddress and GetZipcodeUSPSInformation only forward to those two methods.
 * AddUpdateAddress also reorders its arguments so that skipHistory comes before the address.
 */
#nullable disable
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Person;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class EnrollAddressService : EnrollServiceBase, IEnrollAddressService
    {
        public EnrollAddressService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        private const string BaseAuth = "api/";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<AddressResponse> AddOrReplaceApplicantAddress(Guid applicantId, bool skipHistory, Address address,
            CancellationToken cancellationToken = default)
        {
            // When skipHistory is true the path gains a /SkipHistory segment, as in
            // api/Address/{applicantId}/SkipHistory; when it is false the path ends at the
            // applicant id.
            var response = await _client.PostAsync(
                _baseUdbAddress + BaseAuth + $"{nameof(Address)}/" + $"{applicantId}" +
                ((skipHistory) ? "/SkipHistory" : string.Empty),
                ResponseHelper.BuildContent(address),
                cancellationToken);

            return await ResponseHelper.CastResponse<AddressResponse>(response, cancellationToken);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<object> GetCityStateFromZipCode(string zipcode, CancellationToken cancellationToken = default)
        {
            // The zip code string goes into the path as given, producing
            // api/Address/{zipcode}/GetCityState, and the reply is left untyped as object.
            var response = await _client.GetAsync(_baseUdbAddress + BaseAuth + $"{nameof(Address)}/" + $"{zipcode}" + "/GetCityState", cancellationToken);

            return await ResponseHelper.CastResponse<object>(response, cancellationToken);
        }
    

        public Task<AddressResponse> AddUpdateAddress(Guid applicantId, Address address, CancellationToken cancellationToken, bool skipHistory)
        {
            return AddOrReplaceApplicantAddress(applicantId, skipHistory, address, cancellationToken);
        }

        public async Task<dynamic> GetZipcodeUSPSInformation(string zipcode, CancellationToken cancellationToken)
        {
            return await GetCityStateFromZipCode(zipcode, cancellationToken);
        }
    }
}
