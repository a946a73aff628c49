using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Base class for data services. It configures the injected IApiService for its own backend
    /// when constructed.
    /// </summary>
    public abstract class BaseDataService : IBaseDataService
    {
        protected IApiService _apiService;

        protected readonly IErrorService _errorService;

        private ApiServiceInitializer _apiServiceInitializer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected BaseDataService(ApiServiceInitializer apiServiceInitializer, IApiService apiService,
            IErrorService errorService)
        {
            _apiService = apiService;
            _errorService = errorService;
            // No forceNew here, so an IApiService that already holds a client keeps it.
            CreateApiServiceClient(apiServiceInitializer, apiService);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshApiServiceClient()
        {
            _apiService.Init(_apiServiceInitializer.EndpointPrefix, _apiServiceInitializer.ApiType, _apiServiceInitializer.IsRegisterApplicant, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateApiServiceClient(ApiServiceInitializer apiServiceInitializer, IApiService apiService)
        {
            // The initializer is stored so that RefreshApiServiceClient can repeat the same Init
            // call.
            _apiServiceInitializer = apiServiceInitializer;
            _apiService.Init(apiServiceInitializer.EndpointPrefix, apiServiceInitializer.ApiType, apiServiceInitializer.IsRegisterApplicant);
        }
    }
}
