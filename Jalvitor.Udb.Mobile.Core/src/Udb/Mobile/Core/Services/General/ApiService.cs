/*
 * Builds and keeps one HttpClient whose base address depends on the Api value passed to Init, and
 * reads files through that client. Init passes its arguments to InternalInit. InternalInit builds
 * the client on the first call, or whenever forceNew is set. On every call it then resets the
 * User-Agent header, joins the base address and the endpoint prefix into the URL that GetFile puts
 * in front of each endpoint, and stores the applicant flag on the enroll manager service. Init
 * must run before GetFile, because neither the client nor the URL exists until then.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using Jalvitor.Extensions;
using Jalvitor.FinancialPortal.Client;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Client;
using Jalvitor.Udb.Login.Client.Services;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public sealed class ApiService : IDisposable, IApiService
    {
        /// <summary>
        /// Holds the Api value of the last Init call; it decides the base address only when a new
        /// client is built.
        /// </summary>
        private Api _api;
        private readonly IErrorService _errorService;
        private readonly IApplicationProperties _applicationProperties;
        private IEnrollManagerService _enrollManagerService;
        /// <summary>
        /// Null until the first Init and replaced only when forceNew is set. A later Init with
        /// another Api and forceNew false keeps the earlier base address and changes only the
        /// prefix, header and applicant flag.
        /// </summary>
        private HttpClient? _client;
        /// <summary>
        /// Holds the base address followed by the endpoint prefix of the last Init; GetFile appends
        /// each endpoint to this string.
        /// </summary>
        private string? _endpointUrl;
        private bool _suppressApiErrorMessages;
        
        public bool SuppressApiErrorMessages
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _suppressApiErrorMessages = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ApiService(IErrorService errorService, IApplicationProperties applicationProperties, IEnrollManagerService enrollManagerService)
        {
            _errorService = errorService;
            _applicationProperties = applicationProperties;
            _enrollManagerService = enrollManagerService;
        }

        /// <summary>
        /// Passes every argument to InternalInit unchanged, defaults included.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Init(string endpointPrefix, Api api, bool isRegisterApplicant = default, bool forceNew = false)
        {
            InternalInit(endpointPrefix, api, isRegisterApplicant, forceNew);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InternalInit(string endpointPrefix, Api api, bool isRegisterApplicant = default,
            bool forceNew = false)
        {
            _api = api;

            // The handler is requested from the platform's IClientHandlerNativeService on every
            // call, even when the existing client is kept. The same handler goes to the client
            // builders and to the HttpClient.
            HttpMessageHandler httpMessageHandler = DependencyService.Resolve<IClientHandlerNativeService>().GetClient("");
            
            // Rebuilding only when there is no client or forceNew is true lets repeated Init calls
            // reuse one client and its connections. BaseDataService.RefreshApiServiceClient passes
            // forceNew to get a new one.
            if (_client is null || forceNew)
            {
                // Each Api value maps to a base address. Most come from a client library builder
                // set up with the environment held in Microservices, and the others are fixed
                // Configuration values. An unlisted value throws ArgumentOutOfRangeException
                // before any client is built, so an existing client stays in place.
                string clientEnvironment = _api switch
                {
                    Api.BrivodorApi => new BrivodorClientBuilder()
                        .WithHttpMessageHandler(httpMessageHandler)
                        .WithEnvironmentAndVersion(Microservices.BrivodorClient.BrivodorClientEnvironment).WithVersion(Configuration.ApiVersion)
                        .WithUrl(Microservices.BrivodorClient.BrivodorClientEnvironment).Build().EnvironmentUri,
                    Api.BrowserStackApi => Configuration.BrowserStackApiUrl,
                    Api.BrowserStackCloudinaryApi => Configuration.BrowserStackCloudinaryApiUrl,
                    Api.CybersourceApi => new UdbClientBuilder()
                        .WithHttpMessageHandler(httpMessageHandler)
                        .WithUrl(Microservices.UdbClient.UdbClientEnvironment).WithVersion(Configuration.ApiVersion)
                        .WithEnvironment(Microservices.UdbClient.UdbClientEnvironment)
                        .GetCybersourceUrl(),
                    Api.DocumentManagementApi => new BrivodorClientBuilder()
                        .WithEnvironmentAndVersion(Microservices.BrivodorClient.BrivodorClientEnvironment).WithUrl(Microservices.BrivodorClient.BrivodorClientEnvironment).WithHttpMessageHandler(httpMessageHandler)
                        .Build().EnvironmentUri,
                    Api.DropBoxApi => Configuration.DropBoxApi,
                    Api.EnrollApi => new EnrollClientBuilder()
                        .WithUrl(Microservices.EnrollClient.EnrollClientEnvironment).WithEnvironment(Microservices.EnrollClient.EnrollClientEnvironment).WithVersion(Configuration.ApiVersion).WithHttpMessageHandler(httpMessageHandler)
                        .Build().EnvironmentUri,
                    Api.IdentityValidationApi => new BrivodorClientBuilder()
                        .WithEnvironmentAndVersion(Microservices.BrivodorClient.BrivodorClientEnvironment).WithUrl(Microservices.BrivodorClient.BrivodorClientEnvironment).WithHttpMessageHandler(httpMessageHandler)
                        .Build().EnvironmentUri,
                    Api.ImageBankApi => new BrivodorClientBuilder()
                        .WithEnvironmentAndVersion(Microservices.BrivodorClient.BrivodorClientEnvironment).WithUrl(Microservices.BrivodorClient.BrivodorClientEnvironment).WithHttpMessageHandler(httpMessageHandler)
                        .Build().EnvironmentUri,
                    Api.LoanManagementApi => new BrivodorClientBuilder()
                        .WithEnvironmentAndVersion(Microservices.BrivodorClient.BrivodorClientEnvironment).WithUrl(Microservices.BrivodorClient.BrivodorClientEnvironment).Build()
                        .EnvironmentUri,
                    Api.LoginApi => new LoginClientBuilder()
                        .WithEnvironment(Microservices.LoginClient.LoginClientEnvironment).WithUrl(Microservices.LoginClient.LoginClientEnvironment).WithVersion(Configuration.ApiVersion).WithHttpMessageHandler(httpMessageHandler)
                        .Build().EnvironmentUri,
                    Api.MainBackEndApi => new UdbClientBuilder()
                        .WithHttpMessageHandler(httpMessageHandler)
                        .WithVersion(Configuration.ApiVersion)
                        .WithUrl(Microservices.UdbClient.UdbClientEnvironment).WithEnvironmentAndVersion(Microservices.UdbClient.UdbClientEnvironment)
                        .Build().EnvironmentUri,
                    Api.MajorAccountManagementServicesApi => new BrivodorClientBuilder()
                        .WithEnvironmentAndVersion(Microservices.BrivodorClient.BrivodorClientEnvironment).WithUrl(Microservices.BrivodorClient.BrivodorClientEnvironment).WithHttpMessageHandler(httpMessageHandler)
                        .Build().EnvironmentUri,
                    Api.OfacApi => new UdbClientBuilder()
                        .WithHttpMessageHandler(httpMessageHandler)
                        .WithVersion(Configuration.ApiVersion)
                        .WithUrl(Microservices.UdbClient.UdbClientEnvironment).WithEnvironmentAndVersion(Microservices.UdbClient.UdbClientEnvironment)
                        .Build().EnvironmentUri,
                    Api.PaymentSecurityApi => new UdbClientBuilder()
                        .WithHttpMessageHandler(httpMessageHandler)
                        .WithVersion(Configuration.ApiVersion)
                        .WithUrl(Microservices.UdbClient.UdbClientEnvironment).WithEnvironmentAndVersion(Microservices.UdbClient.UdbClientEnvironment)
                        .Build().EnvironmentUri,
                    Api.RdcApi => new UdbClientBuilder()
                        .WithHttpMessageHandler(httpMessageHandler)
                        .WithEnvironment(Microservices.UdbClient.UdbClientEnvironment)
                        .WithVersion(Configuration.ApiVersion)
                        .WithUrl(Microservices.UdbClient.UdbClientEnvironment)
                        .Build().EnvironmentUri,
                    Api.SalesForce => Configuration.SalesForceApiUrl,
                    Api.SubscriptionSecurityApi => new UdbClientBuilder()
                        .WithHttpMessageHandler(httpMessageHandler)
                        .WithVersion(Configuration.ApiVersion)
                        .WithUrl(Microservices.UdbClient.UdbClientEnvironment)
                        .WithEnvironment(Microservices.UdbClient.UdbClientEnvironment)
                        .Build().EnvironmentUri,
                    Api.TransactionManagementApi => new BrivodorClientBuilder()
                        .WithEnvironmentAndVersion(Microservices.BrivodorClient.BrivodorClientEnvironment).WithUrl(Microservices.BrivodorClient.BrivodorClientEnvironment).WithHttpMessageHandler(httpMessageHandler)
                        .Build().EnvironmentUri,
                    _ => throw new ArgumentOutOfRangeException(nameof(api), api, null)
                };

                // With disposeHandler set to false, disposing this client leaves the platform
                // handler open. The address must be absolute, or the Uri constructor throws
                // UriFormatException and no client is stored.
                _client = new HttpClient(httpMessageHandler, false)
                {
                    BaseAddress = new Uri(clientEnvironment)
                };

                // With ConnectionClose set to false, connections stay open between requests, and
                // every request made through this client asks for HTTP/2 by default.
                _client.DefaultRequestHeaders.ConnectionClose = false;
                _client.DefaultRequestVersion = new Version(2, 0);
            }

            // Any platform other than iOS is reported as Android.
            string deviceOs = DeviceInfo.Platform == DevicePlatform.iOS ? Device.iOS : Device.Android;
            // For example, version 3.4.1 on Android gives App/3.4.1/Android.
            string applicationVersion = $"App/{_applicationProperties.Version}/{deviceOs}";

            // Clearing first keeps a single User-Agent value when Init runs several times on the
            // same client.
            _client.DefaultRequestHeaders.UserAgent.Clear();

            // The value is added without validation, so it is not parsed into product tokens
            // first.
            _client.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", applicationVersion);
            
            // Uri.ToString puts a trailing slash on an address that has no path, so a host-only
            // base address followed by the prefix api/ reads as that host, a slash, then api/.
            _endpointUrl = $"{_client.BaseAddress}{endpointPrefix}";

            // The flag is written on every call, also when the existing client is reused.
            _enrollManagerService.IsRegisterApplicant = isRegisterApplicant;
        }

        /// <summary>
        /// Reads the file at the endpoint, relative to the address Init chose, as bytes, text or a
        /// stream, whichever T is; a failed connection is reported as a connectivity error.
        /// </summary>
        public async Task<ResponseResult<T>> GetFile<T>(string endpoint, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0,
            bool isFile = true, bool checkCookie = false)
        {
            // The result is returned in every case. On a connectivity error Data stays unset and
            // only IsConnectivityError and Message are filled.
            var result = new ResponseResult<T>();
            try
            {
                // The URL is already absolute, so BaseAddress is not applied again. Without a
                // prior Init the client is null, and the NullReferenceException is not caught
                // below.
                using var response = await _client.GetAsync($"{_endpointUrl}{endpoint}");
                // The status is recorded and the body is read whatever the status code, so an
                // error response also arrives as Data; callers must check StatusCode.
                result.StatusCode = (int)response.StatusCode;
                result.Status = response.ReasonPhrase;
                var bytes = await response.Content.ReadAsByteArrayAsync();
                // A byte[] T gets the raw bytes, a string T gets the bytes decoded as UTF-8, and
                // any other T gets a MemoryStream over them. The cast below then throws
                // InvalidCastException unless T is a type a MemoryStream can be cast to, such as
                // Stream or object.
                object data = typeof(T) == typeof(byte[]) ? bytes : typeof(T) == typeof(string) ? Encoding.UTF8.GetString(bytes) : new MemoryStream(bytes);
                result.Data = (T)data;
            }
            catch (HttpRequestException exception)
            {
                // Only HttpRequestException becomes a result. Other exceptions, such as the
                // TaskCanceledException of a timeout, reach the caller.
                result.IsConnectivityError = true;
                result.Message = exception.Message;
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // The null check lets Dispose run before any Init.
            _client?.Dispose();
        }
    }
}
