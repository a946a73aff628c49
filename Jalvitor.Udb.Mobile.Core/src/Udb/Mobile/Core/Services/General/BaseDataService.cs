/*
 * Base class for data services, with two ways to set one up. The single-argument constructor only
 * stores the error service; such services call GetAsync with full URLs through one static
 * HttpClient. The other constructor also stores an IApiService and the ApiServiceInitializer that
 * configures it, and calls Init at once. RefreshApiServiceClient can then repeat that Init with
 * forceNew set.
 */
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public abstract class BaseDataService : IBaseDataService
    {
        protected IApiService _apiService;

        protected readonly IErrorService _errorService;

        /// <summary>
        /// Kept so RefreshApiServiceClient can repeat the first Init. It stays null after the
        /// error-service-only constructor, so RefreshApiServiceClient needs the other constructor.
        /// </summary>
        private ApiServiceInitializer _apiServiceInitializer;

        /// <summary>
        /// This client is static, so every instance of every derived service shares it and its
        /// connections. It has no base address, so GetAsync needs absolute URLs.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient();

        /// <summary>
        /// For a data service that reads whole addresses through GetAsync and sets up no IApiService.
        /// </summary>
        protected BaseDataService(IErrorService errorService)
        {
            _errorService = errorService;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected BaseDataService(ApiServiceInitializer apiServiceInitializer, IApiService apiService,
            IErrorService errorService)
        {
            _apiService = apiService;
            _errorService = errorService;
            CreateApiServiceClient(apiServiceInitializer, apiService);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshApiServiceClient()
        {
            // Passing forceNew as true makes ApiService build a new HttpClient with the same
            // prefix, Api and applicant flag.
            _apiService.Init(_apiServiceInitializer.EndpointPrefix, _apiServiceInitializer.ApiType, _apiServiceInitializer.IsRegisterApplicant, true);
        }

        /// <summary>
        /// Reads the address as it is given; a ResponseDocument gets the body's bytes, any other T
        /// the body read as JSON. A failed connection is reported as a connectivity error.
        /// </summary>
        protected async Task<ResponseResult<T>> GetAsync<T>(string endpoint)
        {
            var result = new ResponseResult<T>();
            try
            {
                using var response = await _httpClient.GetAsync(endpoint);
                result.StatusCode = (int)response.StatusCode;
                result.Status = response.ReasonPhrase;
                var bytes = await response.Content.ReadAsByteArrayAsync();
                // The type is matched exactly; on this path ApiResponse stays unset.
                if (typeof(T) == typeof(ResponseDocument))
                    result.Data = (T)(object)new ResponseDocument { File = bytes };
                else
                {
                    result.ApiResponse = System.Text.Encoding.UTF8.GetString(bytes);
                    // The body is deserialized whatever the status code. Malformed JSON throws a
                    // JsonException, which the catch below does not handle.
                    result.Data = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(result.ApiResponse);
                }
            }
            catch (HttpRequestException exception)
            {
                result.IsConnectivityError = true;
                result.Message = exception.Message;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateApiServiceClient(ApiServiceInitializer apiServiceInitializer, IApiService apiService)
        {
            _apiServiceInitializer = apiServiceInitializer;
            // The initializer is stored before Init runs, so it is already kept if Init throws.
            _apiService.Init(apiServiceInitializer.EndpointPrefix, apiServiceInitializer.ApiType, apiServiceInitializer.IsRegisterApplicant);
        }
    }
}
