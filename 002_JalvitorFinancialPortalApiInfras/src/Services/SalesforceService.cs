using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Resolves its HTTP helper and app properties lazily from the service provider.
    /// </summary>
    public sealed class SalesforceService : ISalesforceService
    {        
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<SalesforceService> _logger;        
        private readonly IMapper _mapper;        
        private IClientHttpTools _clientHttpTools;
        private readonly HttpClient _httpClient;      
        private IAppProperties _appProperties;     
        private readonly AppOptions appOptions;

        /// <summary>
        /// Falls back to the container only when the injected helper is null. A missing
        /// registration throws InvalidOperationException from GetRequiredService.
        /// </summary>
        private IClientHttpTools ClientHttpTools => _clientHttpTools ?? (_clientHttpTools = _serviceProvider.GetRequiredService<IClientHttpTools>());
        /// <summary>
        /// Resolved on first access and then reused. Concurrent first calls may each resolve once
        /// before the field is set.
        /// </summary>
        private IAppProperties AppProperties => _appProperties ?? (_appProperties = _serviceProvider.GetRequiredService<IAppProperties>());

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SalesforceService(IServiceProvider serviceProvider, ILogger<SalesforceService> logger, IMapper mapper, IClientHttpTools clientHttpTools, IOptions<AppOptions> _appOptions)
        {                       
            _serviceProvider = serviceProvider;
            _logger = logger;
            _mapper = mapper;
            _clientHttpTools = clientHttpTools;
            // Left null when no options wrapper is supplied, so any use must tolerate null.
            appOptions = _appOptions?.Value;
        }
    }
}
